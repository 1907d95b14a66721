#region Using Directives


#endregion


namespace BelneVo.WebBrowser.Gecko
{
	/// <summary>
	/// Holds data for Dom UI Events
	/// </summary>
	public class GeckoDomUIEventArgs : GeckoDomEventArgs
	{
		#region Member Variables
		/// <summary>
		/// Kept with its UI event type, so Detail needs no cast of the base event.
		/// </summary>
		private nsIDOMUIEvent _Event;
		#endregion


		#region Constructors
		internal GeckoDomUIEventArgs(nsIDOMUIEvent ev) : base(ev)
		{
			_Event = ev;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Specifies some detail information about the Event, depending on the type of event.
		/// </summary>
		public int Detail
		{
			get
			{
				// For mouse clicks, the DOM sets this to the click count.
				return _Event.GetDetail();
			}
		}
		#endregion
	}
}
