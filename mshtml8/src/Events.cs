/*
 * Declares parameterless delegate types, one per event, that handlers for these events must match;
 * none carries event data, so a handler learns only that its event fired. Some return bool and the
 * rest return void, so a handler must match the exact return type to bind.
 */
using System.Runtime.InteropServices;

namespace mshtml8 {

	#region Event handler declarations

	/// <summary>
	/// ComVisible(false) hides this delegate type from COM, so only .NET code sees it; every
	/// delegate here carries the same attribute.
	/// </summary>
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseoutEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseoverEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmouseupEventHandler();
	/// <summary>
	/// Unlike the void handlers, this one returns a bool to the code that raises the event, so a
	/// method returning void cannot be assigned to it.
	/// </summary>
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onmousewheelEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmoveEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onmoveendEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onmovestartEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onpageEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onpasteEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onpropertychangeEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onreadystatechangeEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onresetEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onresizeEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onresizeendEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onresizestartEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onrowenterEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onrowexitEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onrowsdeleteEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onrowsinsertedEventHandler();
	[ComVisible(false)]
	public delegate void HTMLFormElementEvents_onscrollEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onselectstartEventHandler();
	[ComVisible(false)]
	public delegate bool HTMLFormElementEvents_onsubmitEventHandler();

	#endregion
}
