namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// An attribute of RelatedNode was added, changed or removed.
    /// </summary>
    public class DomNodeAttributeModifiedEventArgs : DomNodeModifiedEventArgs
    {
        public DomNodeAttributeModifiedEventArgs(IBrowserNode relatedNode, string attrName, AttrChange attrChange, string prevValue, string newValue)
            : base(relatedNode)
        {
            AttrName = attrName;
            AttrChange = attrChange;
            PrevValue = prevValue;
            NewValue = newValue;
        }

        public string AttrName { get; private set; }
        public AttrChange AttrChange { get; private set; }
        public string PrevValue { get; private set; }
        public string NewValue { get; private set; }
    }
}
