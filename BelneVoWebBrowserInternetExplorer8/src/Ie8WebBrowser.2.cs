using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;
using BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Browser control that reports whether version 8 or later is installed and builds the version
    /// 8 wrappers for pages.
    /// </summary>
    [ComVisible(true)]
    public class Ie8WebBrowser : CommonIEWebBrowser
    {
        private IContainer components;
        private ExtendedWebBrowser extendedWebBrowser1;

        #region Implementation of IBrowser

        public override string RequiredBrowserVersion
        {
            get { return "Internet Explorer 8 or higher"; }
        }

        /// <summary>
        /// Takes the major number before the first dot, so "8.0.7600" gives 8 and passes.
        /// </summary>
        public override bool IsBrowserVersionSupported
        {
            get
            {
                string version = CurrentBrowserVersion;
                // A version string with no dot gives an index of -1, and Substring then throws.
                int index = version.IndexOf(".");
                version = version.Substring(0, index);
                // Throws if the major part is not a plain integer.
                return int.Parse(version) >= 8;
            }
        }

        public override IBrowserDocument CreateDocument(object document, IAbstractWebBrowser browser, bool isMain)
        {
            return new Ie8Document(document as mshtml.IHTMLDocument, browser, isMain);
        }

        public override IBrowserNode CreateNode(object node, IBrowserDocument document)
        {
            // Create returns the most specific node wrapper for the native node.
            return new Ie8Node(node as mshtml.IHTMLDOMNode, document).Create();
        }

        public override IBrowserElement CreateElement(object element, IBrowserDocument document)
        {
            return new Ie8Element(element as mshtml.IHTMLElement, document).CreateElement();
        }

        public override IBrowserComment CreateComment(object element, IBrowserDocument document)
        {
            // Returns null rather than throwing when the element is not a DOM node or no document
            // is given.
            if (!(element is mshtml.IHTMLDOMNode) || (document == null))
            {
                return null;
            }

            return new Ie8Comment(element as mshtml.IHTMLDOMNode, document);
        }

        public override IBrowserText CreateText(object element, IBrowserDocument document)
        {
            if (!(element is mshtml.IHTMLDOMNode) || (document == null))
            {
                return null;
            }

            return new Ie8Text(element as mshtml.IHTMLDOMNode, document);
        }

        #endregion

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Frames are only unadvised when designer components exist, and this is done
                // before those components are disposed.
                if (components != null)
                {
                    UnadviseAllFrames();
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            extendedWebBrowser1 = new ExtendedWebBrowser();
            SuspendLayout();
            // 
            // extendedWebBrowser1
            // 
            extendedWebBrowser1.Dock = DockStyle.Fill;
            extendedWebBrowser1.Location = new Point(0, 0);
            extendedWebBrowser1.MinimumSize = new Size(20, 20);
            extendedWebBrowser1.Name = "extendedWebBrowser1";
            extendedWebBrowser1.Size = new Size(436, 290);
            extendedWebBrowser1.TabIndex = 0;
            Load += IeWebBrowser_Load;
            // 
            // IE8WebBrowser
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(extendedWebBrowser1);
            Name = "IE8WebBrowser";
            DoubleBuffered = true;
            Size = new Size(436, 290);
            ResumeLayout(false);
        }

        #endregion
    }
}
