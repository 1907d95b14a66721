/*
 * Event data carrying a BrowserCommands value, which the constructor sets once and the
 * BrowserCommands property exposes read-only.
 */
using System;
using System.Windows.Forms;

namespace BelneVo.WebBrowser.InternetExplorer.Common.ExtendedWebBrowser
{
    public class CommandStateEventArgs : EventArgs
    {
        private BrowserCommands _commands;
        public CommandStateEventArgs(BrowserCommands commands)
        {
            _commands = commands;
        }

        public BrowserCommands BrowserCommands
        {
            get { return _commands; }
        }

    }
}
