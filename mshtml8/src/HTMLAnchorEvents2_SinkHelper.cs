/*
 * Routes events from an HTML anchor to managed handlers. The class implements HTMLAnchorEvents2,
 * and each interface method forwards its IHTMLEventObj argument to a matching delegate field only
 * when that field is set. Methods returning bool pass the handler's result back to the caller, or
 * return false when no handler is set. Void methods simply do nothing without a handler. The
 * internal constructor clears every delegate field and m_dwCookie, so an instance starts with no
 * handlers, and assigned delegates are the only path from an incoming event to managed code.
 */
namespace mshtml8
{
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Formatters;
    using System.Windows.Forms;
    using System.Security;
    using System.Security.Permissions;
    using System.Runtime.Remoting;
    using Microsoft.Win32;
    using System.ComponentModel.Design.Serialization;
    
    

    [
        ClassInterface(ClassInterfaceType.None),
        TypeLibType(TypeLibTypeFlags.FHidden)
    ]
    public sealed partial class HTMLAnchorEvents2_SinkHelper : HTMLAnchorEvents2 { // sdk helper class for events
   
       /// <summary>
       /// Void event with no return channel. The event object goes to the handler unchanged, and
       /// when m_ondragleaveDelegate is null the call has no effect.
       /// </summary>
       public void ondragleave(IHTMLEventObj a)
       {
          if (m_ondragleaveDelegate != null)
          {
             m_ondragleaveDelegate(a);
          }
       }
       
       /// <summary>
       /// Drop is the last bool step of the drag sequence, after ondragenter and ondragover.
       /// Whatever the handler returns is passed straight back. For example, a handler returning
       /// true makes ondrop return true, and no handler yields false.
       /// </summary>
       public bool ondrop(IHTMLEventObj a)
       {
          // The null test means an unsubscribed event never dereferences a null delegate, so
          // firing an event nobody listens to cannot throw here.
          if (m_ondropDelegate != null)
          {
             return m_ondropDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Each "before" clipboard event (onbeforecut, onbeforecopy, onbeforepaste) returns bool
       /// like its paired action event. A caller that gets no handler result still receives a
       /// defined false.
       /// </summary>
       public bool onbeforecut(IHTMLEventObj a)
       {
          if (m_onbeforecutDelegate != null)
          {
             return m_onbeforecutDelegate(a);
          }
          // Fallback shared by all bool-returning methods in this class. An unhandled event always
          // reports false, never true.
          return false;
       }
       
       public bool oncut(IHTMLEventObj a)
       {
          if (m_oncutDelegate != null)
          {
             return m_oncutDelegate(a);
          }
          return false;
       }
       
       public bool onbeforecopy(IHTMLEventObj a)
       {
          if (m_onbeforecopyDelegate != null)
          {
             return m_onbeforecopyDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Copy uses the same forward-and-return pattern as cut and paste. The handler's bool
       /// becomes the method's return value unchanged.
       /// </summary>
       public bool oncopy(IHTMLEventObj a)
       {
          if (m_oncopyDelegate != null)
          {
             return m_oncopyDelegate(a);
          }
          return false;
       }
       
       public bool onbeforepaste(IHTMLEventObj a)
       {
          if (m_onbeforepasteDelegate != null)
          {
             return m_onbeforepasteDelegate(a);
          }
          return false;
       }
       
       public bool onpaste(IHTMLEventObj a)
       {
          if (m_onpasteDelegate != null)
          {
             return m_onpasteDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Context-menu requests return the handler's bool. Without a handler the result is false,
       /// the same as every other unhandled bool event here.
       /// </summary>
       public bool oncontextmenu(IHTMLEventObj a)
       {
          if (m_oncontextmenuDelegate != null)
          {
             return m_oncontextmenuDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// The row and cell data events (onrowsdelete, onrowsinserted, oncellchange) are void. A
       /// handler can inspect the event object, but nothing it returns reaches the caller.
       /// </summary>
       public void onrowsdelete(IHTMLEventObj a)
       {
          if (m_onrowsdeleteDelegate != null)
          {
             m_onrowsdeleteDelegate(a);
          }
       }
       
       public void onrowsinserted(IHTMLEventObj a)
       {
          if (m_onrowsinsertedDelegate != null)
          {
             m_onrowsinsertedDelegate(a);
          }
       }
       
       public void oncellchange(IHTMLEventObj a)
       {
          if (m_oncellchangeDelegate != null)
          {
             m_oncellchangeDelegate(a);
          }
       }
       
       /// <summary>
       /// A ready-state change reaches the handler only through the event object. This method adds
       /// no state of its own.
       /// </summary>
       public void onreadystatechange(IHTMLEventObj a)
       {
          if (m_onreadystatechangeDelegate != null)
          {
             m_onreadystatechangeDelegate(a);
          }
       }
       
       public void onlayoutcomplete(IHTMLEventObj a)
       {
          if (m_onlayoutcompleteDelegate != null)
          {
             m_onlayoutcompleteDelegate(a);
          }
       }
       
       public void onpage(IHTMLEventObj a)
       {
          if (m_onpageDelegate != null)
          {
             m_onpageDelegate(a);
          }
       }
       
       /// <summary>
       /// Mouse enter and leave are void, unlike onclick and onmousewheel. No result flows back for
       /// them.
       /// </summary>
       public void onmouseenter(IHTMLEventObj a)
       {
          if (m_onmouseenterDelegate != null)
          {
             m_onmouseenterDelegate(a);
          }
       }
       
       public void onmouseleave(IHTMLEventObj a)
       {
          if (m_onmouseleaveDelegate != null)
          {
             m_onmouseleaveDelegate(a);
          }
       }
       
       /// <summary>
       /// Activation comes in pairs: onbeforeactivate and onbeforedeactivate return bool, while
       /// onactivate and ondeactivate are void. A handler's answer can only be passed back at the
       /// "before" stage.
       /// </summary>
       public void onactivate(IHTMLEventObj a)
       {
          if (m_onactivateDelegate != null)
          {
             m_onactivateDelegate(a);
          }
       }
       
       public void ondeactivate(IHTMLEventObj a)
       {
          if (m_ondeactivateDelegate != null)
          {
             m_ondeactivateDelegate(a);
          }
       }
       
       /// <summary>
       /// Returns the handler's bool, or false when unset. The paired ondeactivate method cannot
       /// return anything.
       /// </summary>
       public bool onbeforedeactivate(IHTMLEventObj a)
       {
          if (m_onbeforedeactivateDelegate != null)
          {
             return m_onbeforedeactivateDelegate(a);
          }
          return false;
       }
       
       public bool onbeforeactivate(IHTMLEventObj a)
       {
          if (m_onbeforeactivateDelegate != null)
          {
             return m_onbeforeactivateDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Focus-in and focus-out are void forwards, separate from onfocus and onblur further down.
       /// Each has its own delegate field, so subscribing to one does not cover the other.
       /// </summary>
       public void onfocusin(IHTMLEventObj a)
       {
          if (m_onfocusinDelegate != null)
          {
             m_onfocusinDelegate(a);
          }
       }
       
       public void onfocusout(IHTMLEventObj a)
       {
          if (m_onfocusoutDelegate != null)
          {
             m_onfocusoutDelegate(a);
          }
       }
       
       /// <summary>
       /// onmovestart returns bool, while onmove and onmoveend are void. Only the start of a move
       /// carries a handler result back.
       /// </summary>
       public void onmove(IHTMLEventObj a)
       {
          if (m_onmoveDelegate != null)
          {
             m_onmoveDelegate(a);
          }
       }
       
       /// <summary>
       /// Control selection returns the handler's bool, with false when nothing is subscribed.
       /// </summary>
       public bool oncontrolselect(IHTMLEventObj a)
       {
          if (m_oncontrolselectDelegate != null)
          {
             return m_oncontrolselectDelegate(a);
          }
          return false;
       }
       
       public bool onmovestart(IHTMLEventObj a)
       {
          if (m_onmovestartDelegate != null)
          {
             return m_onmovestartDelegate(a);
          }
          return false;
       }
       
       public void onmoveend(IHTMLEventObj a)
       {
          if (m_onmoveendDelegate != null)
          {
             m_onmoveendDelegate(a);
          }
       }
       
       /// <summary>
       /// Resize follows the same shape as move: the start event returns bool and the end event is
       /// void.
       /// </summary>
       public bool onresizestart(IHTMLEventObj a)
       {
          if (m_onresizestartDelegate != null)
          {
             return m_onresizestartDelegate(a);
          }
          return false;
       }
       
       public void onresizeend(IHTMLEventObj a)
       {
          if (m_onresizeendDelegate != null)
          {
             m_onresizeendDelegate(a);
          }
       }
       
       /// <summary>
       /// The mouse-wheel handler's bool is passed back, with false as the fallback.
       /// </summary>
       public bool onmousewheel(IHTMLEventObj a)
       {
          if (m_onmousewheelDelegate != null)
          {
             return m_onmousewheelDelegate(a);
          }
          return false;
       }
       
       public bool onhelp(IHTMLEventObj a)
       {
          if (m_onhelpDelegate != null)
          {
             return m_onhelpDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// With a multicast delegate assigned, C# invocation returns the value from the last handler
       /// called. For example, if two handlers return true then false, onclick returns false, and
       /// with no handler it also returns false.
       /// </summary>
       public bool onclick(IHTMLEventObj a)
       {
          if (m_onclickDelegate != null)
          {
             return m_onclickDelegate(a);
          }
          return false;
       }
       
       public bool ondblclick(IHTMLEventObj a)
       {
          if (m_ondblclickDelegate != null)
          {
             return m_ondblclickDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// onkeypress returns bool, but onkeydown and onkeyup are void. Only the key-press handler's
       /// result comes back out of this class.
       /// </summary>
       public bool onkeypress(IHTMLEventObj a)
       {
          if (m_onkeypressDelegate != null)
          {
             return m_onkeypressDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Void forward. Key-down handlers can read the event object, but their return is discarded
       /// by the delegate type.
       /// </summary>
       public void onkeydown(IHTMLEventObj a)
       {
          if (m_onkeydownDelegate != null)
          {
             m_onkeydownDelegate(a);
          }
       }
       
       public void onkeyup(IHTMLEventObj a)
       {
          if (m_onkeyupDelegate != null)
          {
             m_onkeyupDelegate(a);
          }
       }
       
       /// <summary>
       /// Plain mouse movement and button events (out, over, move, down, up) are all void forwards
       /// through their own fields.
       /// </summary>
       public void onmouseout(IHTMLEventObj a)
       {
          if (m_onmouseoutDelegate != null)
          {
             m_onmouseoutDelegate(a);
          }
       }
       
       public void onmouseover(IHTMLEventObj a)
       {
          if (m_onmouseoverDelegate != null)
          {
             m_onmouseoverDelegate(a);
          }
       }
       
       public void onmousemove(IHTMLEventObj a)
       {
          if (m_onmousemoveDelegate != null)
          {
             m_onmousemoveDelegate(a);
          }
       }
       
       public void onmousedown(IHTMLEventObj a)
       {
          if (m_onmousedownDelegate != null)
          {
             m_onmousedownDelegate(a);
          }
       }
       
       public void onmouseup(IHTMLEventObj a)
       {
          if (m_onmouseupDelegate != null)
          {
             m_onmouseupDelegate(a);
          }
       }
       
       /// <summary>
       /// Selection start returns the handler's bool, with false when unset.
       /// </summary>
       public bool onselectstart(IHTMLEventObj a)
       {
          if (m_onselectstartDelegate != null)
          {
             return m_onselectstartDelegate(a);
          }
          return false;
       }
       
       public void onfilterchange(IHTMLEventObj a)
       {
          if (m_onfilterchangeDelegate != null)
          {
             m_onfilterchangeDelegate(a);
          }
       }
       
       /// <summary>
       /// Drag start returns bool. The drag sequence continues through ondrag, ondragenter,
       /// ondragover, ondragleave, ondrop and ondragend, each with its own field.
       /// </summary>
       public bool ondragstart(IHTMLEventObj a)
       {
          if (m_ondragstartDelegate != null)
          {
             return m_ondragstartDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Update notifications come in three parts: onbeforeupdate and onerrorupdate return bool,
       /// and onafterupdate is void.
       /// </summary>
       public bool onbeforeupdate(IHTMLEventObj a)
       {
          if (m_onbeforeupdateDelegate != null)
          {
             return m_onbeforeupdateDelegate(a);
          }
          return false;
       }
       
       public void onafterupdate(IHTMLEventObj a)
       {
          if (m_onafterupdateDelegate != null)
          {
             m_onafterupdateDelegate(a);
          }
       }
       
       /// <summary>
       /// Returns the handler's bool, or false. The event object is the only data given to the
       /// handler.
       /// </summary>
       public bool onerrorupdate(IHTMLEventObj a)
       {
          if (m_onerrorupdateDelegate != null)
          {
             return m_onerrorupdateDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// onrowexit returns bool while onrowenter is void, so only leaving a row can pass a handler
       /// result back.
       /// </summary>
       public bool onrowexit(IHTMLEventObj a)
       {
          if (m_onrowexitDelegate != null)
          {
             return m_onrowexitDelegate(a);
          }
          return false;
       }
       
       public void onrowenter(IHTMLEventObj a)
       {
          if (m_onrowenterDelegate != null)
          {
             m_onrowenterDelegate(a);
          }
       }
       
       /// <summary>
       /// Data-set notifications (changed, available, complete) are void forwards with no fallback
       /// value needed.
       /// </summary>
       public void ondatasetchanged(IHTMLEventObj a)
       {
          if (m_ondatasetchangedDelegate != null)
          {
             m_ondatasetchangedDelegate(a);
          }
       }
       
       public void ondataavailable(IHTMLEventObj a)
       {
          if (m_ondataavailableDelegate != null)
          {
             m_ondataavailableDelegate(a);
          }
       }
       
       public void ondatasetcomplete(IHTMLEventObj a)
       {
          if (m_ondatasetcompleteDelegate != null)
          {
             m_ondatasetcompleteDelegate(a);
          }
       }
       
       public void onlosecapture(IHTMLEventObj a)
       {
          if (m_onlosecaptureDelegate != null)
          {
             m_onlosecaptureDelegate(a);
          }
       }
       
       /// <summary>
       /// Property-change events forward only the event object. Any details must be read from it by
       /// the handler.
       /// </summary>
       public void onpropertychange(IHTMLEventObj a)
       {
          if (m_onpropertychangeDelegate != null)
          {
             m_onpropertychangeDelegate(a);
          }
       }
       
       public void onscroll(IHTMLEventObj a)
       {
          if (m_onscrollDelegate != null)
          {
             m_onscrollDelegate(a);
          }
       }
       
       /// <summary>
       /// onfocus and onblur are void and use fields distinct from onfocusin and onfocusout.
       /// </summary>
       public void onfocus(IHTMLEventObj a)
       {
          if (m_onfocusDelegate != null)
          {
             m_onfocusDelegate(a);
          }
       }
       
       public void onblur(IHTMLEventObj a)
       {
          if (m_onblurDelegate != null)
          {
             m_onblurDelegate(a);
          }
       }
       
       public void onresize(IHTMLEventObj a)
       {
          if (m_onresizeDelegate != null)
          {
             m_onresizeDelegate(a);
          }
       }
       
       /// <summary>
       /// ondrag returns the handler's bool, or false when none is assigned.
       /// </summary>
       public bool ondrag(IHTMLEventObj a)
       {
          if (m_ondragDelegate != null)
          {
             return m_ondragDelegate(a);
          }
          return false;
       }
       
       public void ondragend(IHTMLEventObj a)
       {
          if (m_ondragendDelegate != null)
          {
             m_ondragendDelegate(a);
          }
       }
       
       public bool ondragenter(IHTMLEventObj a)
       {
          if (m_ondragenterDelegate != null)
          {
             return m_ondragenterDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Drag-over returns the handler's bool, with the same false fallback as the other drag
       /// events.
       /// </summary>
       public bool ondragover(IHTMLEventObj a)
       {
          if (m_ondragoverDelegate != null)
          {
             return m_ondragoverDelegate(a);
          }
          return false;
       }
       
       /// <summary>
       /// Internal, so only code in the same assembly can create an instance. Setting every field
       /// explicitly means each forwarding method sees null and takes its no-handler path until a
       /// delegate is assigned.
       /// </summary>
       internal HTMLAnchorEvents2_SinkHelper()
       {
          // m_dwCookie starts at zero and is not read by any of the forwarding methods.
          m_dwCookie = 0;
          // Each field cleared here matches one forwarding method above. A field added without a
          // matching clear would still default to null for a reference type.
          m_ondragleaveDelegate = null;
          m_ondropDelegate = null;
          m_onbeforecutDelegate = null;
          m_oncutDelegate = null;
          m_onbeforecopyDelegate = null;
          m_oncopyDelegate = null;
          m_onbeforepasteDelegate = null;
          m_onpasteDelegate = null;
          m_oncontextmenuDelegate = null;
          m_onrowsdeleteDelegate = null;
          m_onrowsinsertedDelegate = null;
          m_oncellchangeDelegate = null;
          m_onreadystatechangeDelegate = null;
          m_onlayoutcompleteDelegate = null;
          m_onpageDelegate = null;
          m_onmouseenterDelegate = null;
          m_onmouseleaveDelegate = null;
          m_onactivateDelegate = null;
          m_ondeactivateDelegate = null;
          m_onbeforedeactivateDelegate = null;
          m_onbeforeactivateDelegate = null;
          m_onfocusinDelegate = null;
          m_onfocusoutDelegate = null;
          m_onmoveDelegate = null;
          m_oncontrolselectDelegate = null;
          m_onmovestartDelegate = null;
          m_onmoveendDelegate = null;
          m_onresizestartDelegate = null;
          m_onresizeendDelegate = null;
          m_onmousewheelDelegate = null;
          m_onhelpDelegate = null;
          m_onclickDelegate = null;
          m_ondblclickDelegate = null;
          m_onkeypressDelegate = null;
          m_onkeydownDelegate = null;
          m_onkeyupDelegate = null;
          m_onmouseoutDelegate = null;
          m_onmouseoverDelegate = null;
          m_onmousemoveDelegate = null;
          m_onmousedownDelegate = null;
          m_onmouseupDelegate = null;
          m_onselectstartDelegate = null;
          m_onfilterchangeDelegate = null;
          m_ondragstartDelegate = null;
          m_onbeforeupdateDelegate = null;
          m_onafterupdateDelegate = null;
          m_onerrorupdateDelegate = null;
          m_onrowexitDelegate = null;
          m_onrowenterDelegate = null;
          m_ondatasetchangedDelegate = null;
          m_ondataavailableDelegate = null;
          m_ondatasetcompleteDelegate = null;
          m_onlosecaptureDelegate = null;
          m_onpropertychangeDelegate = null;
          m_onscrollDelegate = null;
          m_onfocusDelegate = null;
          m_onblurDelegate = null;
          m_onresizeDelegate = null;
          m_ondragDelegate = null;
          m_ondragendDelegate = null;
          m_ondragenterDelegate = null;
          // After construction, events for any delegate not yet assigned are ignored, or report
          // false.
          m_ondragoverDelegate = null;
       }
    }
}
