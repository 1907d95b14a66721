/*
 * Represents a DOM attribute as a node, with its name, an editable value and its owning element.
 */
namespace BelneVo.WebBrowser.Base
{
    public interface IBrowserAttribute : IBrowserNode
    {
        string Name { get; }
        string Value { get; set; }
        bool Specified { get;  }
        IBrowserElement OwnerElement { get; }
    }
}
