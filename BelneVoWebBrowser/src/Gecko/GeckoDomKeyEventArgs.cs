#region Using Directives


#endregion


namespace BelneVo.WebBrowser.Gecko
{
	/// <summary>
	/// Holds data for Dom UI Key Events
	/// </summary>
	public class GeckoDomKeyEventArgs : GeckoDomUIEventArgs
	{
		#region Member Variables
		/// <summary>
		/// Kept as nsIDOMKeyEvent so the key members need no re-query.
		/// </summary>
		private nsIDOMKeyEvent _Event;
		#endregion


		#region Constructors
		internal GeckoDomKeyEventArgs(nsIDOMKeyEvent ev)
			: base(ev)
		{
			_Event = ev;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Specifies the unicode character of the key that was pressed.
		/// </summary>
		public uint KeyChar
		{
			get
			{
				// This is the DOM charCode. It is 0 for keys that produce no character.
				return _Event.GetCharCode();
			}
		}

		/// <summary>
		/// Specifies the virtual key code of the key that was pressed.
		/// </summary>
		public uint KeyCode
		{
			get
			{
				// This is the DOM keyCode, separate from KeyChar. Either one may be 0 depending on
				// the key and the event type.
				return _Event.GetKeyCode();
			}
		}

		/// <summary>
		/// Specifies whether the Alt key was pressed along with the key.
		/// </summary>
		public bool AltKey
		{
			get
			{
				return _Event.GetAltKey();
			}
		}

		/// <summary>
		/// Specifies whether the Ctrl key was pressed along with the key.
		/// </summary>
		public bool CtrlKey
		{
			get
			{
				return _Event.GetCtrlKey();
			}
		}

		/// <summary>
		/// Specifies whether the Shift key was pressed along with the key.
		/// </summary>
		public bool ShiftKey
		{
			get
			{
				return _Event.GetShiftKey();
			}
		}
		#endregion
	}
}
