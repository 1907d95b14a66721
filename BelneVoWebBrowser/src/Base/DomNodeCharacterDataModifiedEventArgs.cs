namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// The text of RelatedNode changed from PrevValue to NewValue.
    /// </summary>
    public class DomNodeCharacterDataModifiedEventArgs : DomNodeModifiedEventArgs
    {
        public DomNodeCharacterDataModifiedEventArgs(IBrowserNode relatedNode, string prevValue, string newValue)
            : base(relatedNode)
        {
            PrevValue = prevValue;
            NewValue = newValue;
        }

        public string PrevValue { get; private set; }
        public string NewValue { get; private set; }
    }
}
