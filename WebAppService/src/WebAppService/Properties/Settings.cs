namespace WebAppService.Properties {
    
    /// <summary>
    /// The project's settings: the address of the remote service that webSrv.Service1 calls. An
    /// application config file may set it; otherwise the default below, on this machine, is used.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:8765/Service1.asmx")]
        public string WebAppService_webSrv_Service1 {
            get {
                return ((string)(this["WebAppService_webSrv_Service1"]));
            }
        }
    }
}
