using System;
using System.Runtime.InteropServices;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer9
{
    /// <summary>
    /// Represents a CommonIE9 implementation of a style rule.
    /// </summary>
    public class Ie9StyleRule : IBrowserStyleRule
    {
        /// <summary>
        /// CommonIE9 native style rule.
        /// </summary>
        private readonly mshtml.IHTMLStyleSheetRule _rule;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ie9StyleRule"/> class.
        /// </summary>
        /// <param name="rule">Native style rule to wrap.</param>
        public Ie9StyleRule(mshtml.IHTMLStyleSheetRule rule)
        {
            _rule = rule;
            // The strong handle keeps the native rule alive for as long as this wrapper holds it.
            Marshal.ChangeWrapperHandleStrength(_rule, true);
        }

        #region public properties

        /// <summary>
        /// Gets the Dom.StyleRule attached to this rule.
        /// </summary>
        public Object DomStyleRule
        {
            get
            {
                // Hands out the raw native rule; changes made through it are live on the page.
                return _rule;
            }
        }

        /// <summary>
        /// Gets the parsable textual representation of the rule's selector.
        /// </summary>
        public string SelectorText
        {
            get 
            {
                return _rule.selectorText;
            }
        }

        /// <summary>
        /// Gets the parsable textual representation of
        /// the declaration block (excluding the surrounding braces)
        /// and including all style properties associated with the rule.
        /// </summary>
        public string CssText
        {
            get 
            {
                // Reads the same native text as StyleCssText; this one is read-only.
                return _rule.style.cssText;
            }
        }

        /// <summary>
        /// Gets or sets the CrossBrowser representation of the declaration
        /// block (excluding the surrounding braces) 1.
        /// </summary>
        public string StyleCssText
        {
            get 
            {
                return _rule.style.cssText;
            }
            set
            {
                // Assigning replaces the rule's whole declaration block, not a single property.
                _rule.style.cssText = value;
            }
        }

        public IBrowserStyleSheet ParentStyleSheet
        {
            get { throw new NotImplementedException(); }
        }

        public IBrowserStyleSheet ImportedStyleSheet
        {
            get { throw new NotImplementedException(); }
        }

        public string ImportedHref
        {
            get { throw new NotImplementedException(); }
        }

        public IBrowserMediaList ImportedMedia
        {
            get { throw new NotImplementedException(); }
        }

        public BrowserRuleType RuleType
        {
            get { throw new NotImplementedException(); }
        }

        #endregion
    }
}
