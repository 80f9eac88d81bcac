namespace Tourist.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [global::System.Configuration.ApplicationScopedSetting]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::System.Configuration.SpecialSetting(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValue("Data Source=127.0.0.1,1433;Initial Catalog=Tourist;User ID=tourist;Password=tourist")]
        public string TouristConnectionString
        {
            get { return ((string)(this["TouristConnectionString"])); }
        }
    }
}
