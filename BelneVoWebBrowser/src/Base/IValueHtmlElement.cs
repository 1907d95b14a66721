/*
 * Reads an element's value as a string and writes one, with SetValue returning a bool.
 */
namespace BelneVo.WebBrowser.Base
{
    public interface IValueHtmlElement
    {
        bool SetValue(string value);        
        string GetValue();        
    }
}
