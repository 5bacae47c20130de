#pragma warning disable 1591

namespace kawauso.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("346, 236")]
        public global::System.Drawing.Size ImageFormClientSize {
            get {
                return ((global::System.Drawing.Size)(this["ImageFormClientSize"]));
            }
            set {
                this["ImageFormClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1016, 750")]
        public global::System.Drawing.Size FormClientSize {
            get {
                return ((global::System.Drawing.Size)(this["FormClientSize"]));
            }
            set {
                this["FormClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100, 400")]
        public global::System.Drawing.Point ImageFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["ImageFormLocation"]));
            }
            set {
                this["ImageFormLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point FormLocation {
            get {
                return ((global::System.Drawing.Point)(this["FormLocation"]));
            }
            set {
                this["FormLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConfigPriorCreateTime {
            get {
                return ((bool)(this["ConfigPriorCreateTime"]));
            }
            set {
                this["ConfigPriorCreateTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ConfigPointWithWeather {
            get {
                return ((bool)(this["ConfigPointWithWeather"]));
            }
            set {
                this["ConfigPointWithWeather"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("+")]
        public string ConfigGPXPM {
            get {
                return ((string)(this["ConfigGPXPM"]));
            }
            set {
                this["ConfigGPXPM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00")]
        public string ConfigGPXH {
            get {
                return ((string)(this["ConfigGPXH"]));
            }
            set {
                this["ConfigGPXH"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00")]
        public string ConfigGPXS {
            get {
                return ((string)(this["ConfigGPXS"]));
            }
            set {
                this["ConfigGPXS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("00")]
        public string ConfigGPXM {
            get {
                return ((string)(this["ConfigGPXM"]));
            }
            set {
                this["ConfigGPXM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ConfigCheckFileExists {
            get {
                return ((bool)(this["ConfigCheckFileExists"]));
            }
            set {
                this["ConfigCheckFileExists"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("UTF-8")]
        public string ConfigEncoding {
            get {
                return ((string)(this["ConfigEncoding"]));
            }
            set {
                this["ConfigEncoding"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.00")]
        public string ConfigGpxSpeed {
            get {
                return ((string)(this["ConfigGpxSpeed"]));
            }
            set {
                this["ConfigGpxSpeed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public string ConfigGpxDistance {
            get {
                return ((string)(this["ConfigGpxDistance"]));
            }
            set {
                this["ConfigGpxDistance"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ConfigTemplate {
            get {
                return ((string)(this["ConfigTemplate"]));
            }
            set {
                this["ConfigTemplate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ConfigCmtEsc {
            get {
                return ((bool)(this["ConfigCmtEsc"]));
            }
            set {
                this["ConfigCmtEsc"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ConfigCmtBr {
            get {
                return ((bool)(this["ConfigCmtBr"]));
            }
            set {
                this["ConfigCmtBr"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SearchType {
            get {
                return ((string)(this["SearchType"]));
            }
            set {
                this["SearchType"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SearchText {
            get {
                return ((string)(this["SearchText"]));
            }
            set {
                this["SearchText"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SearchRegx {
            get {
                return ((bool)(this["SearchRegx"]));
            }
            set {
                this["SearchRegx"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SearchIgnoreCase {
            get {
                return ((bool)(this["SearchIgnoreCase"]));
            }
            set {
                this["SearchIgnoreCase"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SearchUp {
            get {
                return ((bool)(this["SearchUp"]));
            }
            set {
                this["SearchUp"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SearchMode {
            get {
                return ((int)(this["SearchMode"]));
            }
            set {
                this["SearchMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ConfigSetGpsInfo {
            get {
                return ((bool)(this["ConfigSetGpsInfo"]));
            }
            set {
                this["ConfigSetGpsInfo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DisplayColumnOrder {
            get {
                return ((string)(this["DisplayColumnOrder"]));
            }
            set {
                this["DisplayColumnOrder"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("TextMode")]
        public string EditMode {
            get {
                return ((string)(this["EditMode"]));
            }
            set {
                this["EditMode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int FixedDisplayedColumn {
            get {
                return ((int)(this["FixedDisplayedColumn"]));
            }
            set {
                this["FixedDisplayedColumn"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ConfigGpx3Pchk {
            get {
                return ((bool)(this["ConfigGpx3Pchk"]));
            }
            set {
                this["ConfigGpx3Pchk"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.9")]
        public string ConfigGpx3PValue {
            get {
                return ((string)(this["ConfigGpx3PValue"]));
            }
            set {
                this["ConfigGpx3PValue"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20")]
        public int ConfigLinkCheckThreadCount {
            get {
                return ((int)(this["ConfigLinkCheckThreadCount"]));
            }
            set {
                this["ConfigLinkCheckThreadCount"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        public int ConfigLinkCheckTimeout {
            get {
                return ((int)(this["ConfigLinkCheckTimeout"]));
            }
            set {
                this["ConfigLinkCheckTimeout"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ConfigMakeBackup {
            get {
                return ((bool)(this["ConfigMakeBackup"]));
            }
            set {
                this["ConfigMakeBackup"] = value;
            }
        }
    }
}

#pragma warning restore 1591
