using BelneVo.Core.Classes;
using BelneVo.Core.Common;

namespace BelneVo.Core.Runtime.ContextTypes
{
    /// <summary>
    /// Makes a fresh context for a site configuration (none for null) and the data given with it.
    /// </summary>
    public class NewContext
    {
        private readonly SiteConfig _siteConfig;
        private readonly SerializableDictionary<string, object> _data;

        public NewContext(SiteConfig siteConfig, SerializableDictionary<string, object> data)
        {
            _siteConfig = siteConfig;
            _data = data;
        }

        public Context CreateContext()
        {
            var context = new Context();
            context.LoadSiteConfig(_siteConfig);
            if (_data != null)
                context.Data = _data;
            return context;
        }
    }
}
