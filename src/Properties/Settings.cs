/*
 * Exposes the web-service endpoint addresses; the UPS and Endicia clients copy theirs into Url in
 * their constructors. One shared instance is handed out through Default. Each property looks its
 * value up, by its own name, in the settings store of the base class. That store falls back to the
 * value in DefaultSettingValueAttribute when the .config has no entry. The settings are
 * application-scoped, so they have getters only and change only by editing the .config.
 */
namespace NetsuiteCarrierIntegrator.Properties {
    
    
    /// <summary>
    /// The web-service addresses of the program, read from the applicationSettings section of its .config.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so reads from several threads are serialized; it is
        /// built once, when the class is first used, and every caller shares it.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8091/services/NetSuitePort_2013_1")]
        public string NetsuiteCarrierIntegrator_com_netsuite_webservices_NetSuiteService {
            get {
                // The indexer key must match the property name character for character; a mismatch
                // throws SettingsPropertyNotFoundException when the value is read, not at compile
                // time.
                return ((string)(this["NetsuiteCarrierIntegrator_com_netsuite_webservices_NetSuiteService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8092/fedex/ship")]
        public string NetsuiteCarrierIntegrator_FedExShipServiceWebReference_ShipService {
            get {
                return ((string)(this["NetsuiteCarrierIntegrator_FedExShipServiceWebReference_ShipService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8092/ups/ship")]
        public string NetsuiteCarrierIntegrator_UPSWebReference_ShipService {
            get {
                return ((string)(this["NetsuiteCarrierIntegrator_UPSWebReference_ShipService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8092/endicia/ews")]
        public string NetsuiteCarrierIntegrator_com_envmgr_www_EwsLabelService {
            get {
                return ((string)(this["NetsuiteCarrierIntegrator_com_envmgr_www_EwsLabelService"]));
            }
        }
    }
}
