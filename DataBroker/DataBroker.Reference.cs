/*
 * Calls a SOAP web service with two operations: one fetches a person's DataSet by alias, the other
 * sends an expense DataSet and gets an int back. Each operation has a blocking form that calls
 * Invoke and casts the first returned value. It also has an async form that passes a private
 * callback to InvokeAsync. That callback wraps the completion data in typed event args and raises
 * the matching Completed event.
 */
namespace ExpenseReport.DataBroker {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [WebServiceBinding(Namespace="http://tempuri.org/")]
    public partial class DataBroker : SoapHttpClientProtocol {
        
        public DataBroker() {
            // The endpoint comes from an application-scoped setting, so configuration can redirect
            // it; otherwise the setting's default value is used.
            this.Url = global::ExpenseReport.Properties.Settings.Default.ExpenseReport_DataBroker_DataBroker;
        }
        
        public event GetPersonCompletedEventHandler GetPersonCompleted;
        
        public event UpdateExpenseDataCompletedEventHandler UpdateExpenseDataCompleted;
        
        [SoapDocumentMethod("http://tempuri.org/GetPerson")]
        public System.Data.DataSet GetPerson(string alias) {
            // Invoke returns the response values as an array, and index 0 holds the method's
            // return value.
            return ((System.Data.DataSet)(this.Invoke("GetPerson", new object[] {alias})[0]));
        }
        
        public void GetPersonAsync(string alias) {
            // The user state is null, so handlers cannot tell overlapping calls apart by their
            // state.
            this.InvokeAsync("GetPerson", new object[] {alias}, this.OnGetPersonOperationCompleted, null);
        }
        
        private void OnGetPersonOperationCompleted(object arg) {
            // With no subscriber the completion is discarded, including any error it carries.
            if ((this.GetPersonCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetPersonCompleted(this, new GetPersonCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [SoapDocumentMethod("http://tempuri.org/UpdateExpenseData")]
        public int UpdateExpenseData(System.Data.DataSet expenseData) {
            // The cast unboxes, so the returned object must be a boxed int.
            return ((int)(this.Invoke("UpdateExpenseData", new object[] {expenseData})[0]));
        }
        
        public void UpdateExpenseDataAsync(System.Data.DataSet expenseData) {
            this.InvokeAsync("UpdateExpenseData", new object[] {expenseData}, this.OnUpdateExpenseDataOperationCompleted, null);
        }
        
        private void OnUpdateExpenseDataOperationCompleted(object arg) {
            if ((this.UpdateExpenseDataCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UpdateExpenseDataCompleted(this, new UpdateExpenseDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void GetPersonCompletedEventHandler(object sender, GetPersonCompletedEventArgs e);
    public delegate void UpdateExpenseDataCompletedEventHandler(object sender, UpdateExpenseDataCompletedEventArgs e);
    
    public partial class GetPersonCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPersonCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public System.Data.DataSet Result {
            get {
                // This throws if the call failed or was cancelled, so results is read only after a
                // successful call.
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataSet)(this.results[0]));
            }
        }
    }
    
    public partial class UpdateExpenseDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateExpenseDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                // As above, the error or cancellation check runs before the value is unboxed.
                return ((int)(this.results[0]));
            }
        }
    }
}
