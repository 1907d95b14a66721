using System;
using System.Collections;
using System.Collections.Generic;
using BelneVo.WebBrowser.Base;
using mshtml;
using System.Runtime.InteropServices;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Lists the options of a select element by index or by name.
    /// </summary>
    public class Ie8OptionElementCollection : IBrowserElementCollection
    {
        private readonly IHTMLSelectElement _selectElement;
        private readonly IBrowserDocument _ownerDocument;

        public Ie8OptionElementCollection(IHTMLSelectElement selectElement, IBrowserDocument document)
        {
            _selectElement = selectElement;
            // Makes the runtime wrapper hold a strong handle to the select element for as long as
            // this collection exists.
            Marshal.ChangeWrapperHandleStrength(_selectElement, true);  //IE8 fix
            _ownerDocument = document;
        }

        #region IEnumerable<IBrowserElement> Members

        /// <summary>
        /// Builds a snapshot list up front, so later changes to the options are not seen by an
        /// enumeration already begun.
        /// </summary>
        public IEnumerator<IBrowserElement> GetEnumerator()
        {
            List<IBrowserElement> elements = new List<IBrowserElement>();
            for (int i = 0; i < Count; i++)
            {
                elements.Add(this[i]);
            }
            return elements.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region IBrowserElementCollection Members

        public int Count
        {
            get { return _selectElement.length; }
        }

        public IBrowserElement this[int index]
        {
            get
            {
                // Checks against the live option count, so an index valid earlier can fail if
                // options are removed.
                if (index < 0 || index >= Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }

                return new Ie8HtmlOptionElement((IHTMLOptionElement) _selectElement.item(index, 0), _ownerDocument);
            }
        }

        public IBrowserElement this[string name]
        {
            // Returns null when no option has that name; the cast throws if the item found is not
            // an option element.
            get
            {
                var option = (IHTMLOptionElement) _selectElement.item(name, 0);
                return option == null ? null : new Ie8HtmlOptionElement(option, _ownerDocument);
            }
        }

        #endregion
    }
}
