namespace ExpenseReport.Properties {
    
    
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = new Settings();
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=sqlhost.example;Initial Catalog=VSTO_ExpenseReport;Integrated Security" +
            "=True")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        public string VSTO_ExpenseReportConnectionString {
            get {
                return ((string)(this["VSTO_ExpenseReportConnectionString"]));
            }
        }
        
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
