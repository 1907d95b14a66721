#region

using System;
using BelneVo.WebBrowser.Base;

#endregion

namespace BelneVo.WebBrowser.Dispatcher {
	/// <summary>
	///     Interface for Attribute nodes.
	/// </summary>
	public sealed class DispatcherAttribute : DispatcherNode, IBrowserAttribute {
		/// <summary>
		/// Kept in its own field because the base field is private and typed only as a node.
		/// </summary>
		private readonly IBrowserAttribute _nativeObject;

		public DispatcherAttribute(BrowserBaseControl control, IBrowserAttribute attribute)
			: base(control, attribute) {
			_nativeObject = attribute;
		}

		#region IAttribute Members

		/// <summary>
		///     Represents the name of the attribute.
		/// </summary>
		public string Name {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Name; })); }
		}

		/// <summary>
		///     Represents the value of the attribute.
		/// </summary>
		public string Value {
			get { return (string) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Value; })); }
			// The assignment runs inside the delegate so the write happens on the control's
			// thread.
			set { _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Value = value; })); }
		}

		/// <summary>
		///     Indicates if attribute value has been specified.
		/// </summary>
		public bool Specified {
			get { return (bool) _bbc.Invoke(new BrowserDispatcher(() => { return _nativeObject.Specified; })); }
		}

		/// <summary>
		///     Represents the elements to which an attribute node is attached.
		/// </summary>
		public IBrowserElement OwnerElement {
			get { return DispatcherElement.Dispatch(_bbc, () => { return _nativeObject.OwnerElement; }); }
		}

		#endregion

		/// <summary>
		/// Hides the base Dispatch; wraps as an attribute directly instead of choosing a type
		/// through DispatcherNode.Create.
		/// </summary>
		public static new IBrowserAttribute Dispatch(
			BrowserBaseControl bbc, Func<IBrowserAttribute> f) {
			return (IBrowserAttribute) bbc.Invoke(new BrowserDispatcher(() => {
				var result = f();
				if(result == null) {
					return null;
				}

				// Built inside the Invoke delegate, so the native attribute is not used outside
				// the control's thread.
				return new DispatcherAttribute(bbc, result);
			}));
		}
	}
}
