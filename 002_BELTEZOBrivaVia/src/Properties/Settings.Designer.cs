namespace BELTEZO.BrivaVia.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "2.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://office-a.evrivan.example/BrivaVia/W3D3PersonForm/PersonForm.asmx")]
        public string BrivaVia_W3D3PersonForm_PersonForm {
            get {
                return ((string)(this["BrivaVia_W3D3PersonForm_PersonForm"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://office-a.evrivan.example/BrivaVia/W3D3Board/Board.asmx")]
        public string BrivaVia_W3D3Board_Board {
            get {
                return ((string)(this["BrivaVia_W3D3Board_Board"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://office-a.evrivan.example/BrivaVia/W3D3CaseForm/CaseForm.asmx")]
        public string BrivaVia_W3D3CaseForm_CaseForm {
            get {
                return ((string)(this["BrivaVia_W3D3CaseForm_CaseForm"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://office-a.evrivan.example/BrivaVia/W3D3Meeting/Meeting.asmx")]
        public string BrivaVia_W3D3Meeting_Meeting {
            get {
                return ((string)(this["BrivaVia_W3D3Meeting_Meeting"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://office-a.evrivan.example/BrivaVia/W3D3OfficialOpenCasesList/OfficialOpenCasesList.asmx")]
        public string BrivaVia_W3D3OfficialOpenCasesList_OfficialOpenCasesList {
            get {
                return ((string)(this["BrivaVia_W3D3OfficialOpenCasesList_OfficialOpenCasesList"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://office-a.evrivan.example/BrivaVia/W3D3Person/Person.asmx")]
        public string BrivaVia_W3D3Person_Person {
            get {
                return ((string)(this["BrivaVia_W3D3Person_Person"]));
            }
        }
    }
}
