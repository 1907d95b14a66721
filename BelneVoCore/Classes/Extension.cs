using System;
using System.Linq;
using BelneVo.Core.Interfaces;
using BelneVo.Core.Runtime;
using BelneVo.Utilities;

namespace BelneVo.Core.Classes
{
    /// <summary>
    /// A pluggable part of a page (action, filter, converter, wait, data source, page matcher).
    /// Every class of a kind found in the loaded assemblies is offered.
    /// </summary>
    [Serializable]
    public abstract partial class Extension : AbstractNode
    {
        public static Type[] GetTypes()
        {
            return GetTypesOf(typeof(Extension));
        }

        /// <summary>
        /// The classes derived from baseType that can be created with a parameterless constructor.
        /// </summary>
        protected static Type[] GetTypesOf(Type baseType)
        {
            return ReflectionUtils.GetAllTypesOf(baseType, true).ToArray();
        }

        /// <summary>
        /// Shows the extension's own settings dialog; null when it has none.
        /// </summary>
        public bool? ShowUserInterface(Context context)
        {
            var ui = this as IExtensionUserInterface;
            if (ui == null)
                return null;
            ui.InitUserInterface(context);
            return ui.ShowUserInterface();
        }
    }

    /// <summary>
    /// An extension that keeps state between runs.
    /// </summary>
    [Serializable]
    public abstract class ExtensionWithState : Extension
    {
    }
}
