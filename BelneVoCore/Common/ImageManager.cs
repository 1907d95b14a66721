using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace BelneVo.Core.Common
{
    /// <summary>
    /// The image of a class (plugin, mode, extension): a resource named "ClassName.png" in the
    /// class's assembly, or that of its nearest base class; null when none has one.
    /// </summary>
    public static class ImageManager
    {
        private static readonly Dictionary<Type, Image> Images = new Dictionary<Type, Image>();

        public static Image GetImage(Type type)
        {
            lock (Images)
            {
                Image image;
                if (!Images.TryGetValue(type, out image))
                {
                    for (var t = type; t != null && image == null; t = t.BaseType)
                    {
                        string name = t.Assembly.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + t.Name + ".png") || n == t.Name + ".png");
                        if (name != null)
                            image = Image.FromStream(t.Assembly.GetManifestResourceStream(name));
                    }
                    Images[type] = image;
                }
                return image;
            }
        }
    }
}
