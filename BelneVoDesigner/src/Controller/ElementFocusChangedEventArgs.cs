/*
 * Event data holding the newly focused browser element and the one focused before it.
 */
using System;
using BelneVo.WebBrowser.Base;

namespace BelneVo.Designer.Controller
{
  public sealed class ElementFocusChangedEventArgs : EventArgs
  {
    public IBrowserElement CurrentElement { get; private set;  }

    public IBrowserElement PrevElement { get; private set; }

    public ElementFocusChangedEventArgs(IBrowserElement currentElement, IBrowserElement prevElement)
    {
      CurrentElement = currentElement;
      PrevElement = prevElement;
    }
  }
}
