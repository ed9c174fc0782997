namespace Welririx.Properties {
    
    
    // The library's settings. A host program sets them in its own config file, in the section
    // applicationSettings/Welririx.Properties.Settings; without that the default below is used.
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class Settings : System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        /// <remarks/>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <remarks/>
        [System.Configuration.ApplicationScopedSettingAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Configuration.SpecialSettingAttribute(System.Configuration.SpecialSetting.WebServiceUrl)]
        [System.Configuration.DefaultSettingValueAttribute("http://soap.amazon.com/onca/soap3")]
        public string Welririx_AmazonWebService_AmazonSearchService {
            get {
                return ((string)(this["Welririx_AmazonWebService_AmazonSearchService"]));
            }
        }
    }
}
