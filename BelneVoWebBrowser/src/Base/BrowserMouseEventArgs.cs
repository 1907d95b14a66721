using System;
using System.Windows.Forms;

namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Mouse event on a page element; Element is the element under the pointer.
    /// </summary>
    public class BrowserMouseEventArgs : MouseEventArgs, ICloneable
    {
        public BrowserMouseEventArgs(MouseEventArgs e)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
        }

        public IBrowserElement Element { get; set; }
        public bool Cancel { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
