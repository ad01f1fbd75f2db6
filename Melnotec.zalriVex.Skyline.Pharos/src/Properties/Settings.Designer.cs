namespace Melnotec.zalriVex.Skyline.Pharos.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Address of the Pharos PEDI service. PortalPedi sets the proxy's Url from PharosDetails.Url
        /// before any call; the default is only a placeholder on loopback (an empty value would make
        /// the Url setter throw under Mono).
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/pedi")]
        public string Melnotec_zalriVex_Skyline_Pharos_pedi_EdiService {
            get {
                return ((string)(this["Melnotec_zalriVex_Skyline_Pharos_pedi_EdiService"]));
            }
        }
    }
}
