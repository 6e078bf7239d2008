namespace PriteNia.Properties
{
    /// <summary>
    /// Generated from Settings.settings: user settings kept between runs, and the engine settings
    /// that InitializePrintEngine hands to the print engine.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string FolderPath
        {
            get
            {
                return ((string)(this["FolderPath"]));
            }
            set
            {
                this["FolderPath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DestinationFolderPath
        {
            get
            {
                return ((string)(this["DestinationFolderPath"]));
            }
            set
            {
                this["DestinationFolderPath"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ReportsFolderPAth
        {
            get
            {
                return ((string)(this["ReportsFolderPAth"]));
            }
            set
            {
                this["ReportsFolderPAth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1, -1")]
        public System.Drawing.Point FormPosition
        {
            get
            {
                return ((System.Drawing.Point)(this["FormPosition"]));
            }
            set
            {
                this["FormPosition"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public System.Drawing.Size FormSize
        {
            get
            {
                return ((System.Drawing.Size)(this["FormSize"]));
            }
            set
            {
                this["FormSize"] = value;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DefaultBarTenderBarcodeHumanReadable
        {
            get
            {
                return ((bool)(this["DefaultBarTenderBarcodeHumanReadable"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double DefaultBarTenderBarcodeBaseModuleSize
        {
            get
            {
                return ((double)(this["DefaultBarTenderBarcodeBaseModuleSize"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IncludeBackgroundImageInConvertedLabel
        {
            get
            {
                return ((bool)(this["IncludeBackgroundImageInConvertedLabel"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultLWReporterPath
        {
            get
            {
                return ((string)(this["DefaultLWReporterPath"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MeasurementUnit
        {
            get
            {
                return ((string)(this["MeasurementUnit"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultPrinterMapping
        {
            get
            {
                return ((string)(this["DefaultPrinterMapping"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LPSEnableVariableLengthConstraints
        {
            get
            {
                return ((bool)(this["LPSEnableVariableLengthConstraints"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LPSReplaceAllImagePathsFolder
        {
            get
            {
                return ((string)(this["LPSReplaceAllImagePathsFolder"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LPSReplaceAllImagePathsEnable
        {
            get
            {
                return ((bool)(this["LPSReplaceAllImagePathsEnable"]));
            }
        }
    }
}
