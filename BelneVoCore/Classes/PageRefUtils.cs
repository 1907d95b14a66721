using System;
using System.Linq;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// Pages are referred to by their name.
    /// </summary>
    public static class PageRefUtils
    {
        /// <summary>
        /// The page of the context's site configuration with the given name, or null.
        /// </summary>
        public static Page GetPageByRef(Context context, string pageRef, bool ignoreCase)
        {
            if (context == null || context.SiteConfig == null)
                return null;
            var comparison = ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            return context.SiteConfig.Sites.SelectMany(s => s.Pages).FirstOrDefault(p => string.Equals(p.Name, pageRef, comparison));
        }

        /// <summary>
        /// Points the actions' page references at the renamed page. No action of the engine refers
        /// to a page yet, so there is nothing to rewrite.
        /// </summary>
        public static void RenamePageRefInActions(ActionList actions, string oldRef, string newRef)
        {
        }
    }
}
