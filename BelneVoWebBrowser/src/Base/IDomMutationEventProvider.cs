using System;
using BelneVo.WebBrowser.Data;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// DOM mutation events; a tracked model can listen to them to stay in step with page changes.
    /// </summary>
    public interface IDomMutationEventProvider    
    {
        #region DOM Events
        /// <summary>
        /// An event is fired when the subtree is modified.
        /// </summary>
        /// <remarks>
        /// http://msdn.microsoft.com/en-us/library/bb735667(v=VS.85).aspx
        /// </remarks>
        event EventHandler<DomNodeModifiedEventArgs> DomSubtreeModified;

        /// <summary>
        /// An event is fired when an attribute is added or removed.
        /// </summary>
        event EventHandler<DomNodeAttributeModifiedEventArgs> DomAttrModified;

        /// <summary>
        /// Insert and remove events fire for the node itself; the ...Document variants fire when it
        /// enters or leaves the document.
        /// </summary>
        event EventHandler<DomNodeModifiedEventArgs> DomNodeInserted;

        event EventHandler<DomNodeModifiedEventArgs> DomNodeRemoved;

        event EventHandler<DomNodeModifiedEventArgs> DomNodeInsertedIntoDocument;

        event EventHandler<DomNodeModifiedEventArgs> DomNodeRemovedFromDocument;

        /// <summary>
        /// An event is fired when the text of a Text node is modified.
        /// </summary>
        event EventHandler<DomNodeCharacterDataModifiedEventArgs> DomCharacterDataModified;
        
        #endregion DOM Events

    }
}
