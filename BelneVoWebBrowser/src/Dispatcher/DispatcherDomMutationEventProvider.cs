/*
 * Re-raises a BrowserBaseControl's DOM mutation events as this provider's own events, so callers
 * can subscribe here instead of on the control. The constructor attaches one private forwarding
 * method to each of the control's seven mutation events, and Dispose detaches the same seven
 * methods. Each forwarder passes the control's sender and event args through unchanged. Until
 * Dispose runs, the control's events hold delegates bound to this provider, and the provider keeps
 * raising events.
 */
using System;
using System.Runtime.CompilerServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Dispatcher {
	/// <summary>
	///     DOM Mutation event provider.
	/// </summary>
	/// <remarks>
	///     There's no other way to syncronously access those mutation events, since they might be triggered
	///     from different required threads.
	/// </remarks>
	public class DispatcherDomMutationEventProvider : IDomMutationEventProvider, IDisposable {

		#region IBrowserEventProvider Members

		/// <summary>
		///     Occurs whenever the subtree rooted at a node is modified
		/// </summary>
		public event EventHandler<DomNodeModifiedEventArgs> DomSubtreeModified;

		/// <summary>
		///     Occurs after an attribute has been modified on a node.
		/// </summary>
		public event EventHandler<DomNodeAttributeModifiedEventArgs> DomAttrModified;


		public event EventHandler<DomNodeModifiedEventArgs> DomNodeInserted;


		public event EventHandler<DomNodeModifiedEventArgs> DomNodeRemoved;


		public event EventHandler<DomNodeModifiedEventArgs> DomNodeInsertedIntoDocument;


		public event EventHandler<DomNodeModifiedEventArgs> DomNodeRemovedFromDocument;


		public event EventHandler<DomNodeCharacterDataModifiedEventArgs> DomCharacterDataModified;
		#endregion

		#region Event Methods

		/// <summary>
		/// The control whose events are subscribed. The same instance is needed in Dispose so that
		/// the removals match the additions made in the constructor.
		/// </summary>
		private readonly BrowserBaseControl _bbc;

		/// <summary>
		/// The handler is copied to a local before the null check. If another thread unsubscribes
		/// between the check and the call, the call still uses the copy and never hits null. The
		/// six forwarders below follow the same pattern.
		/// </summary>
		private void InvokeDomSubtreeModified(object sender, DomNodeModifiedEventArgs e) {
			var evt = DomSubtreeModified;
			if(evt != null) {
				evt(sender, e);
			}
		}

		private void InvokeDomAttrModified(object sender, DomNodeAttributeModifiedEventArgs e) {
			var evt = DomAttrModified;
			if(evt != null) {
				evt(sender, e);
			}
		}

		private void InvokeDomNodeInserted(object sender, DomNodeModifiedEventArgs e) {
			var evt = DomNodeInserted;
			if(evt != null) {
				evt(sender, e);
			}
		}

		private void InvokeDomNodeRemoved(object sender, DomNodeModifiedEventArgs e) {
			var evt = DomNodeRemoved;
			if(evt != null) {
				evt(sender, e);
			}
		}

		private void InvokeDomNodeInsertedIntoDocument(object sender, DomNodeModifiedEventArgs e) {
			var evt = DomNodeInsertedIntoDocument;
			if(evt != null) {
				evt(sender, e);
			}
		}

		private void InvokeDomNodeRemovedFromDocument(object sender, DomNodeModifiedEventArgs e) {
			var evt = DomNodeRemovedFromDocument;
			if(evt != null) {
				evt(sender, e);
			}
		}

		private void InvokeDomCharacterDataModified(object sender, DomNodeCharacterDataModifiedEventArgs e) {
			var evt = DomCharacterDataModified;
			if(evt != null) {
				evt(sender, e);
			}
		}
		#endregion

		#region IDisposable

		/// <summary>
		/// A null control throws on the first subscription. Two providers built on one control each
		/// register their own handlers, so each provider raises its own copy of every event.
		/// </summary>
		public DispatcherDomMutationEventProvider(BrowserBaseControl bbc) {
			_bbc = bbc;
			_bbc.DomSubtreeModified += InvokeDomSubtreeModified;
			_bbc.DomAttrModified += InvokeDomAttrModified;
			_bbc.DomNodeInserted += InvokeDomNodeInserted;
			_bbc.DomNodeInsertedIntoDocument += InvokeDomNodeInsertedIntoDocument;
			_bbc.DomNodeRemoved += InvokeDomNodeRemoved;
			_bbc.DomNodeRemovedFromDocument += InvokeDomNodeRemovedFromDocument;
			_bbc.DomCharacterDataModified += InvokeDomCharacterDataModified;
		}

		/// <summary>
		/// Removes exactly the handlers added in the constructor. For ordinary events, a second
		/// call removes nothing and does no harm. Handlers attached to this provider's own events
		/// are not cleared; they simply stop being raised.
		/// </summary>
		public void Dispose() {
			_bbc.DomSubtreeModified -= InvokeDomSubtreeModified;
			_bbc.DomAttrModified -= InvokeDomAttrModified;
			_bbc.DomNodeInserted -= InvokeDomNodeInserted;
			_bbc.DomNodeInsertedIntoDocument -= InvokeDomNodeInsertedIntoDocument;
			_bbc.DomNodeRemoved -= InvokeDomNodeRemoved;
			_bbc.DomNodeRemovedFromDocument -= InvokeDomNodeRemovedFromDocument;
			_bbc.DomCharacterDataModified -= InvokeDomCharacterDataModified;
		}
		#endregion
	}
}
