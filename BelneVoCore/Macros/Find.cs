using System;
using System.Linq;
using System.Reflection;
using BelneVo.Core.Classes;
using BelneVo.Core.Runtime;

namespace BelneVo.Core.Macros
{
    /// <summary>
    /// Short ways for a macro to find an element. The macro editor writes "Find.Method(...)"
    /// instead of the filter's initializer when a Find method fits the filter: every parameter of
    /// the method, apart from the Context, names a property of the filter that has a value.
    /// </summary>
    public static class Find
    {
        public static HTMLElement ByElementId(string elementId, Context context)
        {
            return new HTMLElement(null, context) { Element = context.Document.GetElementById(elementId) };
        }

        /// <summary>
        /// The name of the Find method that fits the filter, or null.
        /// </summary>
        public static string GetMethodNameFromFilter(Filter filter, out Type findType)
        {
            findType = typeof(Find);
            var method = findType.GetMethods(BindingFlags.Public | BindingFlags.Static)
                .Where(m => m.ReturnType == typeof(HTMLElement))
                .FirstOrDefault(m => m.GetParameters().All(p => p.ParameterType == typeof(Context) || !string.IsNullOrEmpty(GetValue(filter, p.Name))));
            return method == null ? null : method.Name;
        }

        /// <summary>
        /// The method's arguments as C# text: the filter's values as string literals, and Context.
        /// </summary>
        public static string GetMethodParameters(Type findType, string methodName, Filter filter)
        {
            return string.Join(", ", findType.GetMethod(methodName).GetParameters().Select(p => p.ParameterType == typeof(Context)
                ? "Context"
                : "\"" + GetValue(filter, p.Name).Replace("\\", "\\\\").Replace("\"", "\\\"") + "\""));
        }

        private static string GetValue(Filter filter, string name)
        {
            var property = filter.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            object value = property == null ? null : property.GetValue(filter, null);
            return value == null ? null : value.ToString();
        }
    }
}
