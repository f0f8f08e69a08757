/*
 * Gives the program typed access to per-user application settings: a single shared instance,
 * reached through Default, reads and writes two string values by name through the
 * ApplicationSettingsBase indexer.
 */
namespace Mania.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once when the type loads and wrapped by ApplicationSettingsBase.Synchronized, so
        /// every caller of Default shares this one instance and its indexer calls are synchronized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public Settings() {
        }
        
        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e) {
        }
        
        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e) {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// User-scoped, so a changed value persists per user only after Save is called on the
        /// instance; before any value is stored, reading returns the declared default, an empty
        /// string.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DefaultConnection {
            get {
                // The key must match the property name exactly, because the indexer looks settings
                // up by that name.
                return ((string)(this["DefaultConnection"]));
            }
            set {
                this["DefaultConnection"] = value;
            }
        }
        
        /// <summary>
        /// Same user scope and empty default as DefaultConnection, stored under its own key.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SavedPassword {
            get {
                return ((string)(this["SavedPassword"]));
            }
            set {
                this["SavedPassword"] = value;
            }
        }
    }
}
