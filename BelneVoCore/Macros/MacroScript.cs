using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using BelneVo.Core.Runtime;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Core.Macros
{
    /// <summary>
    /// Base of every compiled macro: the members the recorded lines call (Browser.Navigate(...),
    /// WaitForComplete(), ClickAt(x, y), MousePos(x, y)) and the Context that HTMLElement and Find
    /// take.
    /// </summary>
    public abstract class MacroScript
    {
        public Context Context { get; set; }

        public IAbstractWebBrowser Browser { get; set; }

        /// <summary>
        /// Waits, keeping the window responsive, until the browser has loaded its page; gives up
        /// after a minute.
        /// </summary>
        public void WaitForComplete()
        {
            DateTime end = DateTime.Now.AddMinutes(1);
            while ((Browser.IsBusy || Browser.ReadyState != BrowserReadyState.Complete) && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Clicks the element at the point of the browser's client area.
        /// </summary>
        public void ClickAt(int x, int y)
        {
            IBrowserElement element = Browser.Document.ElementFromPoint(x, y);
            if (element != null)
                element.Click();
        }

        /// <summary>
        /// Moves the mouse pointer to the point of the browser's client area.
        /// </summary>
        public void MousePos(int x, int y)
        {
            Cursor.Position = Browser.Control.PointToScreen(new Point(x, y));
        }
    }
}
