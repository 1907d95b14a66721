#region Using Directives

using System;

#endregion


namespace BelneVo.WebBrowser.Gecko
{
	/// <summary>
	/// Holds data for Dom Events
	/// </summary>
	public class GeckoDomEventArgs : EventArgs
	{
		#region Member Variables
		private nsIDOMEvent _Event;

		/// <summary>
		/// Stored only in this object. Nothing in this class passes it to the native event.
		/// </summary>
		private bool _Handled;
		#endregion

		#region Constructors
		internal GeckoDomEventArgs(nsIDOMEvent ev)
		{
			_Event = ev;
		}
		#endregion

		#region Properties
		/// <summary>
		/// If the event is handled, then Handle should be set to true.
		/// </summary>
		public bool Handled
		{
			get
			{
				return _Handled;
			}
			set
			{
				_Handled = value;
			}
		}

		/// <summary>
		/// Determines whether or not an event is a bubbling event. 
		/// If the event can bubble the value is true, else the value is false.
		/// </summary>
		public bool Bubbles
		{
			get
			{
				return _Event.GetBubbles();
			}
		}
		/// <summary>
		/// Determines whether or not an event can have its default action prevented. 
		/// If the default action can be prevented the value is true, else the value is false.
		/// </summary>
		public bool Cancelable
		{
			get
			{
				return _Event.GetCancelable();
			}
		}

		/// <summary>
		/// Used to indicate the Event's current target.
		/// </summary>
		public GeckoElement CurrentTarget
		{
			get
			{
				// QueryInterface gives null when the current target is not an HTML element, such
				// as the document.
				return GeckoElement.Create(Xpcom.QueryInterface<nsIDOMHTMLElement>(_Event.GetCurrentTarget()));
			}
		}
		/// <summary>
		/// Used to indicate the Event's target.
		/// </summary>
		public GeckoElement Target
		{
			get
			{
				// Targets that are not HTML elements, such as text nodes or the document, query to
				// null here.
				return GeckoElement.Create(Xpcom.QueryInterface<nsIDOMHTMLElement>(_Event.GetTarget()));
			}
		}
		#endregion
	}
}
