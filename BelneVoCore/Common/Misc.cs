namespace BelneVo.Core.Common
{
    /// <summary>
    /// Writes a line to a log view.
    /// </summary>
    public delegate void LogEvent(string message);

    /// <summary>
    /// XML helpers (the crawler names the class; no member of it is called yet).
    /// </summary>
    public class XmlHelper
    {
    }

    /// <summary>
    /// String extension methods (the crawler names the class; no member of it is called yet).
    /// </summary>
    public static class StringExtension
    {
    }
}
