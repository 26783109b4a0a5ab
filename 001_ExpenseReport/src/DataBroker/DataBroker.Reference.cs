namespace ExpenseReport.DataBroker {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    

    /// <summary>
    /// Callback invoked when the asynchronous GetPerson web service call completes.
    /// </summary>
    public delegate void GetPersonCompletedEventHandler(object sender, GetPersonCompletedEventArgs e);
    /// <summary>
    /// Callback invoked when the asynchronous UpdateExpenseData call completes.
    /// </summary>
    public delegate void UpdateExpenseDataCompletedEventHandler(object sender, UpdateExpenseDataCompletedEventArgs e);
}
