namespace BelneVo.WebBrowser.Base
{
    /// <summary>
    /// DOM node type codes; the ...Node names are the same codes under the names CreateNodeOfType uses.
    /// </summary>
    public enum BrowserNodeType
    {
        Element = 1,
        Attribute = 2,
        Text = 3,
        Comment = 8,
        Document = 9,
        ElementNode = Element,
        TextNode = Text,
        CommentNode = Comment,
        DocumentNode = Document
    }
}
