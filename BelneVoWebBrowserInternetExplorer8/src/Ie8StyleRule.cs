using System;
using mshtml;
using BelneVo.WebBrowser.Base;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Wraps a single style sheet rule; only its selector and style text are supported, and the
    /// other members throw.
    /// </summary>
    public class IE8StyleRule : IBrowserStyleRule
    {
        private readonly IHTMLStyleSheetRule _rule;

        public IE8StyleRule(IHTMLStyleSheetRule rule)
        {
            _rule = rule;
            // Makes the runtime wrapper hold a strong handle to the rule for as long as this
            // object exists.
            Marshal.ChangeWrapperHandleStrength(_rule, true); 
        }

        #region IBrowserStyleRule Members

        public object DomStyleRule
        {
            get { return _rule; }
        }

        public string SelectorText
        {
            get { return _rule.selectorText; }
        }

        public string CssText
        {
            // Gives the declaration text only, the same as StyleCssText, with no selector part.
            get { return _rule.style.cssText; }
        }

        public string StyleCssText
        {
            get { return _rule.style.cssText; }
            set { _rule.style.cssText = value; }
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
        #endregion 
        
        public BrowserRuleType RuleType
        {
            get { throw new NotImplementedException(); }
        }
    }
}
