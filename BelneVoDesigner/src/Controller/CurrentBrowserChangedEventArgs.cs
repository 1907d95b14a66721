/*
 * Carries the browser that became current to event handlers.
 */
using System;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
  public class CurrentBrowserChangedEventArgs : EventArgs
  {
    public IAbstractWebBrowser Browser;

    public CurrentBrowserChangedEventArgs(IAbstractWebBrowser browser)
    {
      Browser = browser;
    }
  }
}
