namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// Marks an element wrapper as the Br kind; no members of its own.
    /// </summary>
    public interface IBrowserHtmlBrElement : IBrowserElement
    {
    }
}
