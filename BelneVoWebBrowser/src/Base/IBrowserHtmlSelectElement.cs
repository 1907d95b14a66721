namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Select box; SetValue and GetValue come from IValueHtmlElement for reading and choosing an
    /// option as text.
    /// </summary>
    public interface IBrowserHtmlSelectElement : IBrowserElement, IValueHtmlElement 
    {
        /// <summary>
        /// The form that contains the select box.
        /// </summary>
        IBrowserHtmlFormElement Form { get;  }
        int Length { get;  }
        bool Multiple { get; set; }
        string Name { get; set; }
        IBrowserElementCollection Options { get;  }
        /// <summary>
        /// Index of the chosen option, or -1 when nothing is chosen.
        /// </summary>
        int SelectedIndex { get; set; }
        /// <summary>
        /// Number of rows shown at once.
        /// </summary>
        int Size { get; set; }
        string Type { get; set; }

        /// <summary>
        /// Adds an option or a group of options to the list of selectable choices
        /// </summary>
        /// <param name="element">The object to be added to the collection</param>
        /// <param name="before">The object before which the new object is to be inserted; if null, the new object is appended to the end of the collection</param>                
        void Add(IBrowserElement element, IBrowserElement before);

        /// <summary>
        /// Remove the element at the given index position
        /// </summary>
        /// <param name="index">Index position</param>        
        void Remove(int index);
    }
}
