using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using mshtml;
using BelneVo.WebBrowser.Base;
using IElement = BelneVo.WebBrowser.Base.IBrowserElement;
using IElementCollection = BelneVo.WebBrowser.Base.IBrowserElementCollection;

namespace BelneVo.WebBrowser.InternetExplorer9
{
	/// <summary>
	/// Exposes the options of one select element as browser elements, read live from the native
	/// select on every access, so Count and indexes follow options added or removed after
	/// construction.
	/// </summary>
	public class Ie9OptionElementCollection : IElementCollection
	{    //==========================================================
        #region Variables locales
        //------------------------------------------------------
        private readonly IHTMLSelectElement _selectElement;
        private readonly IBrowserDocument _ownerDocument;
        #endregion

        public Ie9OptionElementCollection(IHTMLSelectElement selectElement, IBrowserDocument document)
        {    //------------------------------------------------------
            _selectElement = selectElement;
            // Makes the runtime callable wrapper handle strong so the native select stays
            // referenced for as long as this collection lives.
            Marshal.ChangeWrapperHandleStrength(_selectElement, true);
            _ownerDocument = document;
        }

        /// <summary>
        /// Takes a snapshot of wrappers up front; changes to the native options during enumeration
        /// do not affect the returned list.
        /// </summary>
        public IEnumerator<IElement> GetEnumerator()
        {    //------------------------------------------------------
            var list = new List<IElement>();
            for (int i = 0; i < Count; i++)
            {
                list.Add(this[i]);
            }
            return list.GetEnumerator();
        }
        IEnumerator IEnumerable.GetEnumerator()
        {    //------------------------------------------------------
            return GetEnumerator();
        }


        //==========================================================
        #region IHtmlOptionsCollection Membres
        //------------------------------------------------------
        public int Count
        {
            get { return _selectElement.length; }
        }

        //------------------------------------------------------
        public IElement this[int index]
        {
            get
            {
                // Checked here so a bad index raises ArgumentOutOfRangeException instead of a COM
                // error or a null cast; valid range is 0 to Count - 1, and an empty select rejects
                // every index.
                if (index < 0 || index >= Count)
                    throw new ArgumentOutOfRangeException("index");

                return new Ie9HtmlOptionElement(
                    (IHTMLOptionElement)_selectElement.item(index, 0),
                    _ownerDocument);
            }
        }
 

        //------------------------------------------------------
        public IElement this[string name]
        {
            get
            {
                // No range check: the name is passed as is to the native item lookup, and a
                // missing name returns null.
                var option = (IHTMLOptionElement)_selectElement.item(name, 0);
                if (option == null)
                    return null;
                return new Ie9HtmlOptionElement(option, _ownerDocument);
            }
        }
        #endregion
    }
}
