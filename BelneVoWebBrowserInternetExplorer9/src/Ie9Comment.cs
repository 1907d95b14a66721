using mshtml;
using BelneVo.WebBrowser.Base;
using BelneVo.WebBrowser.InternetExplorer.Common;
namespace BelneVo.WebBrowser.InternetExplorer9
{
	/// <summary>
	/// La classe <c>Ie9Comment</c> représente un noeud <code>Comment</code>.
	/// </summary>
	public sealed class Ie9Comment : CommonIeComment
	{    //==========================================================
        #region Constructeurs
        /// <summary>
        /// Initialise une nouvelle instance de la classe <c>Ie9Comment</c>.
        /// </summary>
        /// <param name="nativeHtmlDomNode">Le noeud DOM natif sous-jacent.</param>
        /// <param name="ownerDocument">Le document contenant le noeud.</param>
        public Ie9Comment(IHTMLDOMNode nativeHtmlDomNode, IBrowserDocument ownerDocument) : base(nativeHtmlDomNode, ownerDocument)        { }

        #endregion
	}
}
