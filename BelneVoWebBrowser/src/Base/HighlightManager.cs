using System;
using System.Collections.Generic;
using log4net;
using BelneVo.Utilities;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Keeps the highlights shown on the page, at most one of each kind per element. The last
    /// manager created is the Instance the elements and highlights use.
    /// </summary>
    public class HighlightManager
    {
        private readonly List<HighlightBase> _highlights = new List<HighlightBase>();

        public event EventHandler<HighlightManagerClearedEventArgs> Cleared;
        public event EventHandler<HighlightManagerElementHighlightAddedEventArgs> ElementHighlightAdded;
        public event EventHandler<HighlightManagerElementHighlightRemovedEventArgs> ElementHighlightRemoved;

        public HighlightManager()
        {
            Instance = this;
        }

        public static HighlightManager Instance { get; private set; }

        /// <summary>
        /// The elements with an overlay highlight, the ones the user marked.
        /// </summary>
        public List<IBrowserElement> HighlightedElements
        {
            get { return _highlights.FindAll(h => h is OverlayHighlight).ConvertAll(h => h.Element); }
        }

        public List<IBrowserElement> GetHighlightedBrowserElementsOrNull()
        {
            var elements = HighlightedElements;
            return elements.Count == 0 ? null : elements;
        }

        internal void Add(HighlightBase highlight)
        {
            _highlights.Add(highlight);
            ElementHighlightAdded.Raise(this, new HighlightManagerElementHighlightAddedEventArgs(highlight));
        }

        public HighlightBase GetHighlightFromElement(IBrowserElement element, Type highlightType)
        {
            return _highlights.Find(h => h.GetType() == highlightType && element.Equals(h.Element));
        }

        public bool IsElementHighlighted(IBrowserElement element, Type highlightType)
        {
            return GetHighlightFromElement(element, highlightType) != null;
        }

        public void Remove(IBrowserElement element, Type highlightType)
        {
            var highlight = GetHighlightFromElement(element, highlightType);
            if (highlight != null) Remove(highlight);
        }

        private void Remove(HighlightBase highlight)
        {
            _highlights.Remove(highlight);
            Erase(highlight);
            ElementHighlightRemoved.Raise(this, new HighlightManagerElementHighlightRemovedEventArgs(highlight));
        }

        /// <summary>
        /// Maps a click on an overlay div back to the element the overlay covers; null when the
        /// div is no overlay of this manager.
        /// </summary>
        public IBrowserElement GetElementFromHighlighterElement(IBrowserElement highlighterElement)
        {
            var highlight = _highlights.Find(h => h is OverlayHighlight && highlighterElement.Equals(((OverlayHighlight)h).Overlay));
            return highlight == null ? null : highlight.Element;
        }

        public void CloseAll()
        {
            foreach (var highlight in _highlights) Erase(highlight);
            _highlights.Clear();
            Cleared.Raise(this, new HighlightManagerClearedEventArgs());
        }

        private static void Erase(HighlightBase highlight)
        {
            // The element may belong to a page that is already gone.
            try
            {
                highlight.Erase();
            }
            catch (Exception ex)
            {
                Log.Debug("Highlight not erased: " + ex.Message);
            }
        }

        private static readonly ILog Log = LogManager.GetLogger(typeof(HighlightManager));
    }
}
