using System.Configuration;

namespace LorsaFen.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Program sets it after the database check, and the table adapters read it when they open
        /// their connections.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LorsaFenConnectionString
        {
            get { return (string)this["LorsaFenConnectionString"]; }
            set { this["LorsaFenConnectionString"] = value; }
        }
    }
}
