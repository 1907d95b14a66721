using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BelneVo.Utilities
{
    /// <summary>
    /// Finds types across every assembly loaded in the current application domain.
    /// </summary>
    public static class ReflectionUtils
    {
        /// <summary>
        /// Every type derived from (or implementing) baseType, baseType itself left out. With
        /// instantiableOnly, abstract types and types without a public parameterless constructor are
        /// left out too, so the caller can create each one with Activator.CreateInstance.
        /// </summary>
        public static IEnumerable<Type> GetAllTypesOf(Type baseType, bool instantiableOnly)
        {
            return AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(GetLoadableTypes)
                .Where(t => t != baseType && baseType.IsAssignableFrom(t) && !t.IsInterface)
                .Where(t => !instantiableOnly || (!t.IsAbstract && !t.ContainsGenericParameters && t.GetConstructor(Type.EmptyTypes) != null))
                .Distinct();
        }

        /// <summary>
        /// One new instance of every creatable type derived from T; with includeBaseType, of T itself
        /// too when it is creatable.
        /// </summary>
        public static List<T> InstantiateAllTypesOf<T>(bool includeBaseType)
        {
            IEnumerable<Type> types = GetAllTypesOf(typeof(T), true);
            if (includeBaseType && !typeof(T).IsAbstract && typeof(T).GetConstructor(Type.EmptyTypes) != null)
                types = new[] { typeof(T) }.Concat(types);
            return types.Select(t => (T)Activator.CreateInstance(t)).ToList();
        }

        private static IEnumerable<Type> GetLoadableTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                return ex.Types.Where(t => t != null);
            }
        }
    }
}
