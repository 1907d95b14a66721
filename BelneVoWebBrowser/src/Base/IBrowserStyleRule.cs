namespace BelneVo.WebBrowser.Base
{
    public interface IBrowserStyleRule
    {       
        /// <summary>
        /// The native rule object behind this wrapper.
        /// </summary>
        object DomStyleRule { get; }

        /// <summary>
        /// Selector part of the rule, e.g. "div.a".
        /// </summary>
        string SelectorText { get;  }
        /// <summary>
        /// The whole rule as text, selector and declarations.
        /// </summary>
        string CssText { get;  }
        /// <summary>
        /// Only the declaration block; setting it replaces the rule's style.
        /// </summary>
        string StyleCssText { get; set; }

        /// <summary>
        /// Parent StyleSheet
        /// </summary>
        IBrowserStyleSheet ParentStyleSheet { get; }
        /// <summary>
        /// Represents the style sheet for imported style sheets
        /// </summary>
        IBrowserStyleSheet ImportedStyleSheet { get; }
        /// <summary>
        /// Target URL of the import
        /// </summary>
        string ImportedHref { get;  }
        /// <summary>
        /// Represents the collection of media that for imported style sheets is a list of media with which this rule's style sheet is associated.
        /// </summary>
        IBrowserMediaList ImportedMedia { get; }

        /// <summary>
        /// Kind of rule, telling plain style rules apart from imports and other rule kinds.
        /// </summary>
        BrowserRuleType RuleType { get; }

        /// <summary>
        /// Declared again so the engines return the rule text.
        /// </summary>
        string ToString();
    }
}
