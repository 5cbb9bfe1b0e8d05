namespace GalraNo.Faxing.SvcProvider.Protus.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.protusfax.com/protus/xmlwebservices/xmlsubmitter/messaging.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GalraNo_Faxing_SvcProvider_ProtusFax_ProtusMessaging_Messaging_x0020_Web_x0020_Service {
            get {
                return ((string)(this["GalraNo_Faxing_SvcProvider_ProtusFax_ProtusMessaging_Messaging_x0020_Web_x0020_Service"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.protusfax.com/protus/xmlwebservices/xmlreports/statusreports.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GalraNo_Faxing_SvcProvider_ProtusFax_ProtusStatusReports_Status_x0020_Reports {
            get {
                return ((string)(this["GalraNo_Faxing_SvcProvider_ProtusFax_ProtusStatusReports_Status_x0020_Reports"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.protusfax.com/protus/xmlwebservices/ArchivingFaxes/archiving.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string GalraNo_Faxing_SvcProvider_Protus_ProtusArchivingFaxes_ArchivingFaxes {
            get {
                return ((string)(this["GalraNo_Faxing_SvcProvider_Protus_ProtusArchivingFaxes_ArchivingFaxes"]));
            }
        }
    }
}
