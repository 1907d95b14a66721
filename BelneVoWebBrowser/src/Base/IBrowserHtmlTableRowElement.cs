namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// One table row; its cells come through Cells.
    /// </summary>
    public interface IBrowserHtmlTableRowElement : IBrowserElement 
    {
        /// <summary>
        /// Returns a reference to a collection of all the cells in a row of an HTML table.
        /// </summary>
        IBrowserElementCollection Cells { get;  }
    }
}
