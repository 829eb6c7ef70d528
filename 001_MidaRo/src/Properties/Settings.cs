/*
 * Exposes one application-scoped string setting through a single shared settings object wrapped by
 * Synchronized, so access from several threads is serialized. Callers read it through Default. The
 * value comes from the application configuration, or from the attribute's default when the
 * configuration has none.
 */
namespace MidaRo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/Webservices/W3D3nose/core.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string MidaRo_W3D3nose_core_Core {
            get {
                // The base indexer looks the value up by this exact string, so it must stay equal
                // to the property name. There is no setter, matching the application scope.
                return ((string)(this["MidaRo_W3D3nose_core_Core"]));
            }
        }
    }
}
