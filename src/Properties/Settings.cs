namespace obtelor.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono saves a setting that was not changed as an empty value: mark them all changed before saving.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsProperty property in this.Properties) {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
