namespace Rallato.Properties
{
    using System.Configuration;

    /// <summary>
    /// The program's settings. The user-scoped ones are saved between runs by Save(); the
    /// application-scoped ones are fixed.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>Column of the language file: 0 English, 1 German, 2 French, 3 Spanish, 4 Portuguese.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int Language
        {
            get { return (int)this["Language"]; }
            set { this["Language"] = value; }
        }

        /// <summary>A DateFormatValues value.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int DateFormat
        {
            get { return (int)this["DateFormat"]; }
            set { this["DateFormat"] = value; }
        }

        /// <summary>A TimeFormatValues value.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int TimeFormat
        {
            get { return (int)this["TimeFormat"]; }
            set { this["TimeFormat"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int ATPScale
        {
            get { return (int)this["ATPScale"]; }
            set { this["ATPScale"] = value; }
        }

        /// <summary>A TrxTempUnit value: 0 Celsius, 1 Fahrenheit.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int TempUnit
        {
            get { return (int)this["TempUnit"]; }
            set { this["TempUnit"] = value; }
        }

        /// <summary>Path of the company logo image shown on reports, or empty.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CompanyLogo
        {
            get { return (string)this["CompanyLogo"]; }
            set { this["CompanyLogo"] = value; }
        }

        /// <summary>First start of the program as an OLE Automation date; 0 until DemoModeInfo sets it.</summary>
        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public double InstallationDate
        {
            get { return (double)this["InstallationDate"]; }
            set { this["InstallationDate"] = value; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("1.0.0")]
        public string Version
        {
            get { return (string)this["Version"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("2013-07-01")]
        public string VersionDate
        {
            get { return (string)this["VersionDate"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool LocalDebug
        {
            get { return (bool)this["LocalDebug"]; }
        }

        [ApplicationScopedSetting]
        [SpecialSetting(SpecialSetting.ConnectionString)]
        [DefaultSettingValue("Data Source=Database\\RallatoDB.sdf")]
        public string RallatoDBTestPointsConnectionString
        {
            get { return (string)this["RallatoDBTestPointsConnectionString"]; }
        }
    }
}
