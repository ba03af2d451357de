namespace mirevik.Properties {
    
    
    /// <summary>
    /// The program's connection settings kept with its configuration; AzureLU holds the live-update
    /// database's connection, encrypted, and is empty until it is configured.
    /// </summary>
    internal sealed partial class Settings2 : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings2 defaultInstance = ((Settings2)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings2())));
        
        public static Settings2 Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string AzureLU {
            get {
                return ((string)(this["AzureLU"]));
            }
        }
    }
}
