using System;
using System.Linq;
using BelneVo.Utilities;

namespace BelneVo.Core.Classes
{
    [Serializable]
    public partial class ExtensionList<T> : NodeList<T> where T : Extension
    {
        /// <summary>
        /// The first item of the given class (or derived from it), or null.
        /// </summary>
        public TItem FindByType<TItem>() where TItem : class
        {
            return this.OfType<TItem>().FirstOrDefault();
        }

        /// <summary>
        /// Adds one new instance of every class of this list's kind.
        /// </summary>
        public void InstantiateAll()
        {
            foreach (var type in ReflectionUtils.GetAllTypesOf(typeof(T), true))
            {
                Add((T)Activator.CreateInstance(type));
            }
        }
    }
}
