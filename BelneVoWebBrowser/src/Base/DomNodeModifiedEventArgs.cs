using System;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// A DOM mutation concerning RelatedNode.
    /// </summary>
    public class DomNodeModifiedEventArgs : EventArgs
    {
        public DomNodeModifiedEventArgs(IBrowserNode relatedNode)
        {
            RelatedNode = relatedNode;
        }

        public IBrowserNode RelatedNode { get; private set; }
    }
}
