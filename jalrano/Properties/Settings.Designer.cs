//------------------------------------------------------------------------------
// The program's user settings (Properties/Settings.settings).
//------------------------------------------------------------------------------

namespace jalrano.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultResourceEnum {
            get {
                return ((int)(this["DefaultResourceEnum"]));
            }
            set {
                this["DefaultResourceEnum"] = value;
            }
        }
    }
}
