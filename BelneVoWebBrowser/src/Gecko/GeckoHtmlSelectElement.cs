/*
 * Wraps a native select element, forwarding its properties to the native object. It also turns the
 * selection into one string and back through GetValue and SetValue. Both methods walk the options
 * by index and use the '§' character to separate the values of the selected options, so the output
 * of GetValue can be passed to SetValue to restore the same selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.Gecko {
  public class GeckoHtmlSelectElement : GeckoElement, IBrowserHtmlSelectElement, IValueHtmlElement {
    public GeckoHtmlSelectElement(nsIDOMHTMLSelectElement nativeHtmlElement) : base(nativeHtmlElement) { }

    private nsIDOMHTMLSelectElement select {
      get { return DomObject as nsIDOMHTMLSelectElement; }
    }

    public IBrowserHtmlFormElement Form {
      get {
        return new GeckoHtmlFormElement(select.GetForm());
      }
    }

    public int Length {
      get { return select.GetLength(); }
    }

    public bool Multiple {
      get { return select.GetMultiple(); }
      set { select.SetMultiple(value); }
    }

    public string Name {
      get {
        return nsString.Get(select.GetName);
      }
      set {
        nsString.Set(select.SetName, value);
      }
    }

    /// <summary>
    /// A fresh option collection wrapper is built on every read; the loops below read Options again
    /// on each pass.
    /// </summary>
    public IBrowserElementCollection Options {
      get { return new GeckoOptionElementCollection(select.GetOptions()); }
    }

    public int SelectedIndex {
      get { return select.GetSelectedIndex(); }
      set { select.SetSelectedIndex(value); }
    }

    public int Size {
      get { return select.GetSize(); }
      set { select.SetSize(value); }
    }

    public string Type {
      get {
        return nsString.Get(select.GetType);
      }
      set {
      }
    }

    public string Value {
      get {
        return nsString.Get(select.GetValue);
      }
      set {
        nsString.Set(select.SetValue, value);
      }
    }

    /// <summary>
    /// Collects the Value of each selected option in document order and joins them with '§'. For
    /// options "a" (selected), "b" and "c" (selected) the result is "a§c". When no option is
    /// selected the result is the empty string.
    /// </summary>
    public override string GetValue() {
      List<string> items = new List<string>();
      IBrowserHtmlSelectElement select = this;
      for (int i = 0; i < (int)select.Length; i++) {
        var option = select.Options[i] as IBrowserHtmlOptionElement;

        // Options that do not cast to the option interface are skipped.
        if (option != null && option.Selected) {
          items.Add(option.Value);
        }
      }

      return string.Join("§", items.ToArray());
    }

    /// <summary>
    /// Selects each option whose Value appears among the '§'-separated parts of the value and
    /// clears every other option, so the result replaces the previous selection. For "a§c", options
    /// "a" and "c" become selected and "b" is cleared. An empty string splits into one empty part,
    /// so only options with an empty Value stay selected. Two options sharing a Value are selected
    /// together.
    /// </summary>
    public override bool SetValue(string value) {
      List<string> items = value.Split(new char[] { '§' }).ToList();
      IBrowserHtmlSelectElement select = this;
      for (int i = 0; i < (int)select.Length; i++) {
        var option = select.Options[i] as IBrowserHtmlOptionElement;

        if (option != null) {
          option.Selected = items.Contains(option.Value);
        }
      }

      // The result is true whether or not any option matched.
      return true;
    }

  }
}
