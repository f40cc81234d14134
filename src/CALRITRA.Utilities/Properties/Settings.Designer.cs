namespace CALRITRA.Utilities.Properties {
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
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ApplicationConfigurationForm_Location {
            get {
                return ((global::System.Drawing.Point)(this["ApplicationConfigurationForm_Location"]));
            }
            set {
                this["ApplicationConfigurationForm_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size ApplicationConfigurationForm_Size {
            get {
                return ((global::System.Drawing.Size)(this["ApplicationConfigurationForm_Size"]));
            }
            set {
                this["ApplicationConfigurationForm_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point CollectionEditorForm_Location {
            get {
                return ((global::System.Drawing.Point)(this["CollectionEditorForm_Location"]));
            }
            set {
                this["CollectionEditorForm_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Size CollectionEditorForm_Size {
            get {
                return ((global::System.Drawing.Size)(this["CollectionEditorForm_Size"]));
            }
            set {
                this["CollectionEditorForm_Size"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CollectionEditorForm_splcCollection_SplitterDistance {
            get {
                return ((int)(this["CollectionEditorForm_splcCollection_SplitterDistance"]));
            }
            set {
                this["CollectionEditorForm_splcCollection_SplitterDistance"] = value;
            }
        }
    }
}
