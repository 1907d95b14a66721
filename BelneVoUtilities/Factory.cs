using System;
using System.Linq;
using System.Reflection;
using log4net;

namespace BelneVo.Utilities
{
    /// <summary>
    /// Creates objects from a class name, so that a setting can choose the implementation.
    /// </summary>
    public static class Factory
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(Factory));

        /// <summary>
        /// Creates the class named by its full (or assembly-qualified) name with its parameterless
        /// constructor. An assembly that is not loaded yet is looked for under the class's
        /// namespace, e.g. "A.B.C" in "A.B.C.dll" or "A.B.dll". Returns null, and logs why, when the
        /// class cannot be found or created, or is not a T.
        /// </summary>
        public static T CreateItem<T>(string className) where T : class
        {
            try
            {
                Type type = FindType(className);
                if (type == null)
                {
                    Log.Error("Class not found: " + className);
                    return null;
                }
                var item = Activator.CreateInstance(type) as T;
                if (item == null)
                    Log.Error(className + " is not a " + typeof(T).FullName);
                return item;
            }
            catch (Exception ex)
            {
                Log.Error("Cannot create " + className, ex);
                return null;
            }
        }

        private static Type FindType(string className)
        {
            if (string.IsNullOrEmpty(className))
                return null;
            Type type = Type.GetType(className, false);
            if (type != null)
                return type;
            type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(className, false)).FirstOrDefault(t => t != null);
            for (int dot = className.LastIndexOf('.'); type == null && dot > 0; dot = className.LastIndexOf('.', dot - 1))
            {
                try
                {
                    type = Assembly.Load(className.Substring(0, dot)).GetType(className, false);
                }
                catch (Exception)
                {
                    // No assembly of that name: try the enclosing namespace.
                }
            }
            return type;
        }
    }
}
