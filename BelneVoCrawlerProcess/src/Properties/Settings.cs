namespace BelneVo.Crawler.Process.Properties
{
    /// <summary>
    /// The crawler window's settings: whether the log and the configuration tree are shown.
    /// </summary>
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowLog
        {
            get { return ((bool)(this["ShowLog"])); }
            set { this["ShowLog"] = value; }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowTree
        {
            get { return ((bool)(this["ShowTree"])); }
            set { this["ShowTree"] = value; }
        }
    }
}
