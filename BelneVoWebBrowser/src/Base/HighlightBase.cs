namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// A visible mark on an element. Show draws it and registers it with HighlightManager.Instance,
    /// which keeps it until it is removed or all highlights are closed.
    /// </summary>
    public abstract class HighlightBase
    {
        /// <summary>
        /// The highlighted element.
        /// </summary>
        public IBrowserElement Element { get; set; }

        /// <summary>
        /// HTML colour of the mark, e.g. "#800000".
        /// </summary>
        public string Color { get; set; }

        public virtual void Show()
        {
            Draw();
            HighlightManager.Instance.Add(this);
        }

        /// <summary>
        /// Puts the mark on the page.
        /// </summary>
        protected abstract void Draw();

        /// <summary>
        /// Takes the mark off the page again.
        /// </summary>
        protected internal abstract void Erase();
    }
}
