using System;
using System.Runtime.InteropServices;

namespace mshtml9
{
	/// <summary>
	/// Delegate to handle getting informed about event "onlosecapture"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onlosecaptureEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmousedown"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmousedownEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmouseenter"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmouseenterEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmouseleave"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmouseleaveEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmousemove"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmousemoveEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmouseout"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmouseoutEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmouseover"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmouseoverEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmouseup"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmouseupEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmousewheel"
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLLinkElementEvents_onmousewheelEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmove"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmoveEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmoveend"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onmoveendEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onmovestart"
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLLinkElementEvents_onmovestartEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onpage"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onpageEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onpaste"
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLLinkElementEvents_onpasteEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onpropertychange"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onpropertychangeEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onreadystatechange"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onreadystatechangeEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onresize"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onresizeEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onresizeend"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onresizeendEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onresizestart"
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLLinkElementEvents_onresizestartEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onrowenter"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onrowenterEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onrowexit"
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLLinkElementEvents_onrowexitEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onrowsdelete"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onrowsdeleteEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onrowsinserted"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onrowsinsertedEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onscroll"
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLLinkElementEvents_onscrollEventHandler();

	/// <summary>
	/// Delegate to handle getting informed about event "onselectstart"
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLLinkElementEvents_onselectstartEventHandler();
}
