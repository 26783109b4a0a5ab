/*
 * Exposes three read-only string settings, a database connection string and two web service
 * addresses, through one shared instance. Each property reads its value by name through the
 * ApplicationSettingsBase indexer, which takes it from the application's configuration or, when
 * absent, from the property's default value attribute. Callers reach them through
 * Settings.Default.
 */
namespace ExpenseReport.Properties {
    
    
    /// <summary>
    /// 
    ///     This class provides read access to the following configuration sections:
    ///         applicationSettings
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator" +
        "", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Created once per application domain; Default always returns this same object, so loaded
        /// values are shared by all callers.
        /// </summary>
        private static Settings defaultInstance = new Settings();
        
        public Settings() {
        }
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope makes the value read-only at run time, which is why the property has
        /// only a getter.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=sqlhost.example;Initial Catalog=VSTO_ExpenseReport;Integrated Security=True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public string VSTO_ExpenseReportConnectionString {
            get {
                // The indexer key must match the property name exactly, or the lookup throws
                // SettingsPropertyNotFoundException.
                return ((string)(this["VSTO_ExpenseReportConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:1412/ExpenseReportWS/DataBroker.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public string ExpenseReport_localhost_DataBroker {
            get {
                // Shares its default address with the next property, but as a separate key its
                // configured value can differ.
                return ((string)(this["ExpenseReport_localhost_DataBroker"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost:1412/ExpenseReportWS/DataBroker.asmx")]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public string ExpenseReport_DataBrokerWS_DataBroker {
            get {
                // Changing this setting in configuration leaves the previous address setting
                // untouched.
                return ((string)(this["ExpenseReport_DataBrokerWS_DataBroker"]));
            }
        }
    }
}
