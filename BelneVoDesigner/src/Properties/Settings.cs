using System.Configuration;

namespace BelneVo.Designer.Properties
{
    /// <summary>
    /// The designer's user settings; it has none of its own yet, MainForm saves them on closing.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings DefaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return DefaultInstance; }
        }
    }
}
