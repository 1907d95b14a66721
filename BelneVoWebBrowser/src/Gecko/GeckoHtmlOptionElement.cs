/*
 * Exposes the state of an HTML option element by forwarding each property to the native option
 * object that the base stores as DomObject. Strings pass through nsString helpers, which call the
 * native getter or setter with a string buffer. The properties keep no state of their own, so each
 * read returns the native element's current value.
 */
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlOptionElement : GeckoElement, IBrowserHtmlOptionElement {
    public GeckoHtmlOptionElement(nsIDOMHTMLOptionElement nativeHtmlElement) : base(nativeHtmlElement) { }

    /// <summary>
    /// Recasts DomObject on every access, so each property reads the element's live native state.
    /// </summary>
    private nsIDOMHTMLOptionElement option {
      get { return DomObject as nsIDOMHTMLOptionElement; }
    }

    public bool DefaultSelected {
      get { return option.GetDefaultSelected(); }
      set { option.SetDefaultSelected(value); }
    }

    public bool Disabled {
      get { return option.GetDisabled(); }
      set { option.SetDisabled(value); }
    }

    /// <summary>
    /// A new form wrapper is built on each read, so two reads do not give the same instance.
    /// </summary>
    public IBrowserHtmlFormElement Form {
      get {
        return new GeckoHtmlFormElement(option.GetForm());
      }
    }

    public int Index {
      get { return option.GetIndex(); }
    }

    public string Label {
      get {
        // nsString.Get takes the native getter as a delegate and returns its string result.
        return nsString.Get(option.GetLabel);
      }
      set {
        nsString.Set(option.SetLabel, value);
      }
    }

    public bool Selected {
      get { return option.GetSelected(); }
      set { option.SetSelected(value); }
    }

    public string Text {
      get {
        return nsString.Get(option.GetText);
      }
      set {
      }
    }

    public string Value {
      get {
        return nsString.Get(option.GetValue);
      }
      set {
        nsString.Set(option.SetValue, value);
      }
    }

  }
}
