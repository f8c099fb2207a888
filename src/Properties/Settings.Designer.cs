namespace obtelor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string serial_port_name {
            get {
                return ((string)(this["serial_port_name"]));
            }
            set {
                this["serial_port_name"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("115200")]
        public int serial_port_speed {
            get {
                return ((int)(this["serial_port_speed"]));
            }
            set {
                this["serial_port_speed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool is_show_transport_dialod {
            get {
                return ((bool)(this["is_show_transport_dialod"]));
            }
            set {
                this["is_show_transport_dialod"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool is_show_save_complete_window {
            get {
                return ((bool)(this["is_show_save_complete_window"]));
            }
            set {
                this["is_show_save_complete_window"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("serial_port")]
        public string transport_type {
            get {
                return ((string)(this["transport_type"]));
            }
            set {
                this["transport_type"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool is_request_version_on_device_select {
            get {
                return ((bool)(this["is_request_version_on_device_select"]));
            }
            set {
                this["is_request_version_on_device_select"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool is_ask_if_imei_changed {
            get {
                return ((bool)(this["is_ask_if_imei_changed"]));
            }
            set {
                this["is_ask_if_imei_changed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool is_auto_verification {
            get {
                return ((bool)(this["is_auto_verification"]));
            }
            set {
                this["is_auto_verification"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool is_show_complete_commands_number {
            get {
                return ((bool)(this["is_show_complete_commands_number"]));
            }
            set {
                this["is_show_complete_commands_number"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("config/config_localization_rus.txt")]
        public string localization_file {
            get {
                return ((string)(this["localization_file"]));
            }
            set {
                this["localization_file"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("60000")]
        public int timeout_sms_ms {
            get {
                return ((int)(this["timeout_sms_ms"]));
            }
            set {
                this["timeout_sms_ms"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("20000")]
        public int timeout_csd_ms {
            get {
                return ((int)(this["timeout_csd_ms"]));
            }
            set {
                this["timeout_csd_ms"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600")]
        public int timeout_serial_ms {
            get {
                return ((int)(this["timeout_serial_ms"]));
            }
            set {
                this["timeout_serial_ms"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("300000")]
        public int timeout_show_only_ms {
            get {
                return ((int)(this["timeout_show_only_ms"]));
            }
            set {
                this["timeout_show_only_ms"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool is_show_bottom_command_window {
            get {
                return ((bool)(this["is_show_bottom_command_window"]));
            }
            set {
                this["is_show_bottom_command_window"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("basic")]
        public string settings_filter_name {
            get {
                return ((string)(this["settings_filter_name"]));
            }
            set {
                this["settings_filter_name"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool is_autosaving {
            get {
                return ((bool)(this["is_autosaving"]));
            }
            set {
                this["is_autosaving"] = value;
            }
        }
    }
}
