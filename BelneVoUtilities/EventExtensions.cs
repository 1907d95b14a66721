using System;

namespace BelneVo.Utilities
{
    public static class EventExtensions
    {
        /// <summary>
        /// Raises the event; an event without subscribers (a null handler) does nothing.
        /// </summary>
        public static void Raise<T>(this EventHandler<T> handler, object sender, T e) where T : EventArgs
        {
            if (handler != null)
                handler(sender, e);
        }
    }
}
