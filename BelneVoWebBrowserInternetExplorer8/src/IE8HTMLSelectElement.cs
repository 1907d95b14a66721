/*
 * Wraps a native select element, forwarding its properties and its add and remove calls to a
 * cached IHTMLSelectElement, and encodes the selection as one string. GetValue joins the values of
 * the selected options with '§'. SetValue splits such a string and selects exactly the options
 * whose value appears in it, so the two round-trip for options that carry a value. The constructor
 * weakens the wrapper handle of the cached interface.
 */
using mshtml;
using BelneVo.WebBrowser.Base;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    public sealed class IE8HTMLSelectElement : IE8ElementNode, IBrowserHtmlSelectElement
    {
        private IHTMLSelectElement _select;

        public IE8HTMLSelectElement(IHTMLSelectElement nativeHtmlElement, IE8Document ownerDocument)
            : base((IHTMLElement)nativeHtmlElement, ownerDocument)
        {
            _select = nativeHtmlElement;
            Marshal.ChangeWrapperHandleStrength(_select, true);
        }

        /// <summary>
        /// Wraps the owning form on every read; null when the select is not inside a form.
        /// </summary>
        public IBrowserHtmlFormElement Form
        {
            get
            {
                if (_select.form == null) return null;
                return new IE8HTMLFormElement(_select.form, _ownerDocument);
            }
        }

        public int Length
        {
            get
            {
                return _select.length;
            }
        }

        public bool Multiple
        {
            get
            {
                return _select.multiple;
            }
            set
            {
                _select.multiple = value;
            }
        }

        public string Name
        {
            get
            {
                return _select.name;
            }
            set
            {
                _select.name = value;
            }
        }

        public IBrowserElementCollection Options
        {
            get
            {
                // Builds a new option collection over the native select on every read.
                return new IE8OptionElementCollection(_select, _ownerDocument);
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _select.selectedIndex;
            }
            set
            {
                _select.selectedIndex = value;
            }
        }

        public int Size
        {
            get
            {
                return _select.size;
            }
            set
            {
                _select.size = value;
            }
        }

        public string Type
        {
            get
            {
                return _select.type;
            }
            // Assignments to Type are ignored, so the type reported by the native select stays as
            // it is.
            set
            { }
        }

        public string Value
        {
            get
            {
                return _select.value;
            }
            set
            {
                _select.value = value;
            }
        }

        /// <summary>
        /// The element must be a node wrapper whose DOM object is a native element. The native
        /// 'before' argument receives the DOM object of the 'before' wrapper, or null.
        /// </summary>
        public void Add(IBrowserElement element, IBrowserElement before)
        {
            _select.add(((IBrowserNode)element).DomObject as IHTMLElement, before != null ? (object)((IBrowserNode)before).DomObject : null);
        }

        public void Remove(int index)
        {
            _select.remove(index);
        }

        public override string GetValue()
        {
            List<string> selectedOptionValues = new List<string>();

            for (int i = 0; i < _select.length; i++)
            {
                // item gets the numeric position as its first argument and 0 as its second to
                // fetch the option at i; entries that aren't options are skipped.
                var option = _select.item(i, 0) as IHTMLOptionElement;
                if (option != null && option.selected)
                {
                    // An option whose value is null adds its text instead. Example: a selected, b
                    // unselected and c selected give "a§c", and no selection gives an empty
                    // string.
                    selectedOptionValues.Add(option.value ?? option.text);
                }
            }

            return string.Join("§", selectedOptionValues.ToArray());
        }

        public override bool SetValue(string value)
        {
            // A null value throws here. Example: "a§c" becomes ["a", "c"], and an empty string
            // becomes a single empty entry.
            List<string> selectedValues = value.Split('§').ToList<string>();

            for (int i = 0; i < _select.length; i++)
            {
                var option = _select.item(i, 0) as IHTMLOptionElement;
                if (option != null)
                {
                    // Matching is exact and uses the value only, never the text, so every unlisted
                    // option is deselected; an option that GetValue reported through its text
                    // fallback is not reselected.
                    bool found = selectedValues.Contains(option.value);
                    option.selected = found;
                }
            }

            if (!_select.multiple)
            {
                // onchange is fired through the inherited FireEvent only for single-selection
                // lists; multi-selection lists get no event.
                FireEvent("onchange", null);
            }

            return true;
        }
    }
}
