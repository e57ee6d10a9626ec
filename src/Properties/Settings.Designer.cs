namespace DradeVik.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("203.0.113.10")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DistSystemServer {
            get {
                return ((string)(this["DistSystemServer"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DistSystemLive")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DistSystemLive {
            get {
                return ((string)(this["DistSystemLive"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_DB_USER")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DistSystemUserID {
            get {
                return ((string)(this["DistSystemUserID"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("YOUR_DB_PASSWORD")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DistSystemPassword {
            get {
                return ((string)(this["DistSystemPassword"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("runsheet")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WS_UserAccount {
            get {
                return ((string)(this["WS_UserAccount"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("runsheet-pass")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string WS_UserPass {
            get {
                return ((string)(this["WS_UserPass"]));
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int CurrentUserId {
            get {
                return ((int)(this["CurrentUserId"]));
            }
            set {
                this["CurrentUserId"] = value;
            }
        }
    }
}
