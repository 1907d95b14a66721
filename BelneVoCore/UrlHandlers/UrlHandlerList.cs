using System.Collections.Generic;
using BelneVo.Core.Plugins;
using BelneVo.Utilities;

namespace BelneVo.Core.UrlHandlers
{
    /// <summary>
    /// Handles a URL the browser is about to open instead of the browser.
    /// </summary>
    public abstract class UrlHandler
    {
        /// <summary>
        /// True when the handler took the URL (the navigation is then cancelled).
        /// </summary>
        public abstract bool HandleUrl(PluginContext context, string url);
    }

    /// <summary>
    /// One handler of each kind found in the loaded assemblies.
    /// </summary>
    public class UrlHandlerList : List<UrlHandler>
    {
        private PluginContext _context;

        public void Init(PluginContext ctx)
        {
            _context = ctx;
            Clear();
            AddRange(ReflectionUtils.InstantiateAllTypesOf<UrlHandler>(false));
        }

        /// <summary>
        /// True when one of the handlers took the URL.
        /// </summary>
        public bool HandleUrl(string url)
        {
            foreach (var handler in this)
            {
                if (handler.HandleUrl(_context, url))
                    return true;
            }
            return false;
        }
    }
}
