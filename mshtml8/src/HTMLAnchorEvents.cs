/*
 * Declares a COM event interface for an anchor element, with one handler method per event, so
 * managed code can receive these events through interop. The interface is IDispatch-only, so the
 * runtime matches each incoming call to a method by its DispId rather than by its position. Member
 * order therefore does not matter, but every DispId must stay exactly as written. Handlers
 * declared bool hand a value back to the caller, and void handlers return nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace mshtml8
{
	/// <summary>
	/// HTMLAnchorEvents Interface
	/// </summary>
	[ComImport, 
	 TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable),
	 InterfaceType(ComInterfaceType.InterfaceIsIDispatch),
	 Guid("3050F29D-98B5-11CF-BB82-00AA00BDCE0B")]
	public interface HTMLAnchorEvents
	{
		/// <summary>
		/// The DispId decides which incoming call reaches this method, not the method name, and the
		/// order of the two attributes on a member has no effect.
		/// </summary>
		[DispId(-2147418102)]
		[PreserveSig]
		bool onhelp ();
	
		/// <summary>
		/// -600 is the standard OLE dispatch identifier for a click, and the key and mouse-button
		/// handlers nearby use the neighbouring stock values down to -607.
		/// </summary>
		[DispId(-600)]
		[PreserveSig]
		bool onclick ();
	
		[DispId(-601)]
		[PreserveSig]
		bool ondblclick ();
	
		[DispId(-603)]
		[PreserveSig]
		bool onkeypress ();
	
		/// <summary>
		/// Like the other void members, this handler gives no result back to the caller.
		/// </summary>
		[PreserveSig]
		[DispId(-602)]
		void  onkeydown ();
		
		[PreserveSig]
		[DispId(-604)]
		void  onkeyup ();
		
		[PreserveSig]
		[DispId(-2147418103)]
		void  onmouseout ();
		
		[PreserveSig]
		[DispId(-2147418104)]
		void  onmouseover ();
		
		[PreserveSig]
		[DispId(-606)]
		void  onmousemove ();
		
		[PreserveSig]
		[DispId(-605)]
		void  onmousedown ();
		
		[PreserveSig]
		[DispId(-607)]
		void  onmouseup ();
		
		/// <summary>
		/// Selection, drag, update and clipboard handlers are declared bool, so whatever the sink
		/// returns goes back to the code that raised the event.
		/// </summary>
		[DispId(-2147418100)]
		[PreserveSig]
		bool onselectstart ();
		
		[PreserveSig]
		[DispId(-2147418095)]
		void  onfilterchange ();
		
		[PreserveSig]
		[DispId(-2147418101)]
		bool ondragstart ();
		
		[DispId(-2147418108)]
		[PreserveSig]
		bool onbeforeupdate ();
		
		[PreserveSig]
		[DispId(-2147418107)]
		void  onafterupdate ();
		
		[DispId(-2147418099)]
		[PreserveSig]
		bool onerrorupdate ();
		
		[DispId(-2147418106)]
		[PreserveSig]
		bool onrowexit ();
		
		[PreserveSig]
		[DispId(-2147418105)]
		void  onrowenter ();
		
		[PreserveSig]
		[DispId(-2147418098)]
		void  ondatasetchanged ();
		
		[PreserveSig]
		[DispId(-2147418097)]
		void  ondataavailable ();
		
		[PreserveSig]
		[DispId(-2147418096)]
		void  ondatasetcomplete ();
		
		[PreserveSig]
		[DispId(-2147418094)]
		void  onlosecapture ();
		
		[PreserveSig]
		[DispId(-2147418093)]
		void  onpropertychange ();
		
		/// <summary>
		/// Positive DispIds such as 1014 sit alongside the negative ones, and a value only has to
		/// match what the caller dispatches.
		/// </summary>
		[PreserveSig]
		[DispId(1014)]
		void  onscroll ();
		
		[PreserveSig]
		[DispId(-2147418111)]
		void  onfocus ();
		
		[DispId(-2147418112)]
		[PreserveSig]
		void  onblur ();
		
		[PreserveSig]
		[DispId(1016)]
		void  onresize ();
		
		[DispId(-2147418092)]
		[PreserveSig]
		bool ondrag ();
		
		[PreserveSig]
		[DispId(-2147418091)]
		void  ondragend ();
		
		[DispId(-2147418090)]
		[PreserveSig]
		bool ondragenter ();
		
		[DispId(-2147418089)]
		[PreserveSig]
		bool ondragover ();
		
		[PreserveSig]
		[DispId(-2147418088)]
		void  ondragleave ();
		
		[PreserveSig]
		[DispId(-2147418087)]
		bool ondrop ();
		
		[DispId(-2147418083)]
		[PreserveSig]
		bool onbeforecut ();
		
		[PreserveSig]
		[DispId(-2147418086)]
		bool oncut ();
		
		[PreserveSig]
		[DispId(-2147418082)]
		bool onbeforecopy ();
		
		[PreserveSig]
		[DispId(-2147418085)]
		bool oncopy ();
		
		[PreserveSig]
		[DispId(-2147418081)]
		bool onbeforepaste ();
		
		[PreserveSig]
		[DispId(-2147418084)]
		bool onpaste ();
		
		[PreserveSig]
		[DispId(1023)]
		bool oncontextmenu ();
		
		[PreserveSig]
		[DispId(-2147418080)]
		void  onrowsdelete ();
		
		[PreserveSig]
		[DispId(-2147418079)]
		void  onrowsinserted ();
		
		[PreserveSig]
		[DispId(-2147418078)]
		void  oncellchange ();
		
		/// <summary>
		/// -609 is the stock OLE dispatch identifier for a ready-state change.
		/// </summary>
		[DispId(-609)]
		[PreserveSig]
		void  onreadystatechange ();
		
		[PreserveSig]
		[DispId(1027)]
		void  onbeforeeditfocus ();
		
		[PreserveSig]
		[DispId(1030)]
		void  onlayoutcomplete ();
		
		[DispId(1031)]
		[PreserveSig]
		void  onpage ();
		
		[DispId(1034)]
		[PreserveSig]
		bool onbeforedeactivate ();
		
		[DispId(1047)]
		[PreserveSig]
		bool onbeforeactivate ();
		
		[PreserveSig]
		[DispId(1035)]
		void  onmove ();
		
		[PreserveSig]
		[DispId(1036)]
		bool oncontrolselect ();
		
		[DispId(1038)]
		[PreserveSig]
		bool onmovestart ();
		
		[PreserveSig]
		[DispId(1039)]
		void  onmoveend ();
		
		[PreserveSig]
		[DispId(1040)]
		bool onresizestart ();
		
		[PreserveSig]
		[DispId(1041)]
		void  onresizeend ();
		
		[PreserveSig]
		[DispId(1042)]
		void  onmouseenter ();
		
		[PreserveSig]
		[DispId(1043)]
		void  onmouseleave ();
		
		[PreserveSig]
		[DispId(1033)]
		bool onmousewheel ();
		
		[PreserveSig]
		[DispId(1044)]
		void  onactivate ();
		
		[PreserveSig]
		[DispId(1045)]
		void  ondeactivate ();
		
		[PreserveSig]
		[DispId(1048)]
		void  onfocusin ();
		
		/// <summary>
		/// To support another event, add a member with the DispId the caller dispatches; it can go
		/// anywhere in the interface.
		/// </summary>
		[PreserveSig]
		[DispId(1049)]
		void  onfocusout ();
	}
}
