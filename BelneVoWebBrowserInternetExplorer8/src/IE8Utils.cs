using log4net;
using BelneVo.WebBrowser.Base;

namespace BelneVo.WebBrowser.InternetExplorer8
{
    /// <summary>
    /// Holds only a logger at present.
    /// </summary>
    public static class IE8Utils
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(IE8Utils));
    }
}
