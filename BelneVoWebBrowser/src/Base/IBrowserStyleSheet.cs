namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// One style sheet of a document, from a link, a style tag or an import.
    /// </summary>
    public interface IBrowserStyleSheet
    {        
        /// <summary>
        /// The native style sheet object behind this wrapper.
        /// </summary>
        object DomStyleSheet { get; }        

        /// <summary>
        /// A disabled sheet stays in the document but stops affecting rendering.
        /// </summary>
        bool Disabled { get; set; }
        /// <summary>
        /// Address the sheet was loaded from; inline sheets have none.
        /// </summary>
        string Href { get; }

        /// <summary>
        /// Set only for imported sheets.
        /// </summary>
        IBrowserStyleSheet ParentStyleSheet { get; }
        
        /// <summary>
        /// Pointer to owner node within the document containing stylesheet
        /// </summary>
        IBrowserStyleRule OwnerRule { get; }
        
        /// <summary>
        /// Pointer to owner node within the stylesheet
        /// </summary>
        IBrowserNode OwnerNode { get; }

        /// <summary>
        /// The sheet's rules in order.
        /// </summary>
        IBrowserStyleRuleCollection CssRules { get; }
        /// <summary>
        /// Declared again so the engines return the sheet text.
        /// </summary>
        string ToString();  
    }
}
