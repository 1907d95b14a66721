using System;
using System.Collections.Generic;
using System.Threading;
using BelneVo.Utilities;

namespace BelneVo.Core.Runtime
{
    public class ContextEventArgs : EventArgs
    {
        public ContextEventArgs(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }
    }

    /// <summary>
    /// Keeps the contexts of the crawls running. Its events come on the thread that created the
    /// manager (the UI thread, where their handlers update controls) when it has a
    /// synchronization context, else on the crawl's thread.
    /// </summary>
    public class ContextManager
    {
        private readonly SynchronizationContext _sync = SynchronizationContext.Current;
        private readonly List<Context> _contexts = new List<Context>();

        public event EventHandler<ContextEventArgs> ContextCreated;
        public event EventHandler<ContextEventArgs> ContextReleased;

        public void Add(Context context)
        {
            lock (_contexts)
                _contexts.Add(context);
            Raise(ContextCreated, context);
        }

        public void Release(Context context)
        {
            lock (_contexts)
            {
                if (!_contexts.Remove(context))
                    return;
            }
            Raise(ContextReleased, context);
        }

        private void Raise(EventHandler<ContextEventArgs> handler, Context context)
        {
            var e = new ContextEventArgs(context);
            if (_sync == null || _sync == SynchronizationContext.Current)
                handler.Raise(this, e);
            else
                _sync.Post(state => handler.Raise(this, e), null);
        }
    }
}
