/*
 * Extends Collection<T> so that any insert, replace, remove or clear raises CollectionChanged with
 * empty event args, after the base change is applied. Handlers learn only that something changed,
 * not which item, and must re-read the collection.
 */
using System;
using System.Collections.ObjectModel;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    internal class NotifyCollection<T> : Collection<T>
    {
        private EventHandler _collectionChanged;

        public event EventHandler CollectionChanged
        {
            // Subscribing and unsubscribing lock on the instance, so handlers added concurrently
            // are not lost; raising the event takes no lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { _collectionChanged += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { _collectionChanged -= value; }
        }

        protected virtual void OnCollectionChanged(EventArgs e)
        {
            if (_collectionChanged != null)
            {
                _collectionChanged(this, e);
            }
        }

        protected override void ClearItems()
        {
            // The base change runs before notifying, so handlers always see the updated contents.
            base.ClearItems();
            OnCollectionChanged(EventArgs.Empty);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnCollectionChanged(EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnCollectionChanged(EventArgs.Empty);
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnCollectionChanged(EventArgs.Empty);
        }
    }
}
