namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// How an attribute changed, by the DOM mutation event codes.
    /// </summary>
    public enum AttrChange
    {
        Modification = 1,
        Addition = 2,
        Removal = 3
    }
}
