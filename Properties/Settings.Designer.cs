namespace ExpenseReport.Properties {
    
    
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:1412/ExpenseReportWS/DataBroker.asmx")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ExpenseReport_DataBroker_DataBroker {
            get {
                return ((string)(this["ExpenseReport_DataBroker_DataBroker"]));
            }
        }
    }
}
