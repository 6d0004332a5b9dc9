/*
 * Part of a SOAP client proxy. It keeps subscriber lists for the completion events of SMS,
 * sender-ID, credit, report and user-check operations, and calls the NewIsValidUser operation
 * either synchronously or asynchronously. The synchronous method blocks on Invoke and unboxes the
 * first result. The async method lazily creates one shared callback and starts InvokeAsync; the
 * framework later hands the outcome to OnNewIsValidUserCompleted, which wraps it and raises
 * NewIsValidUserCompleted. A helper checks whether a URL points at a localhost service on a high
 * port.
 */
namespace WebAppService.webSrv {
    
    
    /// <remarks/>
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing delegate for the custom SendBulkSMSWithoutDeleteCompleted accessors below. Each
        /// private handler field in this block pairs with one public event. Code that raises the
        /// event must invoke the field, because an event with explicit add and remove cannot be
        /// invoked by its own name.
        /// </summary>
        private SendBulkSMSWithoutDeleteCompletedEventHandler sendBulkSmsWithoutDeleteCompletedHandler;
        
        private SendBulkSMSWithoutDeletenewCompletedEventHandler sendBulkSmsWithoutDeleteNewCompletedHandler;
        
        private ActivateSenderIDCompletedEventHandler activateSenderIdCompletedHandler;
        
        private SendBulkSMSCompletedEventHandler sendBulkSmsCompletedHandler;
        
        private SendPendingSMSNewCompletedEventHandler sendPendingSmsNewCompletedHandler;
        
        private SendPendingSMSCompletedEventHandler sendPendingSmsCompletedHandler;
        
        private GetPendingSMSCompletedEventHandler getPendingSmsCompletedHandler;
        
        private newGetPendingSMSCompletedEventHandler newGetPendingSmsCompletedHandler;
        
        private UpdateSMSCreditCompletedEventHandler updateSmsCreditCompletedHandler;
        
        private IsValidUserCompletedEventHandler isValidUserCompletedHandler;
        
        private IsValidUserDVATCompletedEventHandler isValidUserDVATCompletedHandler;
        
        /// <remarks/>
        public event SendBulkSMSWithoutDeleteCompletedEventHandler SendBulkSMSWithoutDeleteCompleted {
            // += combines delegates, so adding the same handler twice makes it run twice per
            // completion. -= removes the last matching occurrence and does nothing if the handler
            // is absent.
            add { this.sendBulkSmsWithoutDeleteCompletedHandler += value; }
            remove { this.sendBulkSmsWithoutDeleteCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SendBulkSMSWithoutDeletenewCompletedEventHandler SendBulkSMSWithoutDeletenewCompleted {
            add { this.sendBulkSmsWithoutDeleteNewCompletedHandler += value; }
            remove { this.sendBulkSmsWithoutDeleteNewCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event ActivateSenderIDCompletedEventHandler ActivateSenderIDCompleted {
            add { this.activateSenderIdCompletedHandler += value; }
            remove { this.activateSenderIdCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SendBulkSMSCompletedEventHandler SendBulkSMSCompleted {
            add { this.sendBulkSmsCompletedHandler += value; }
            remove { this.sendBulkSmsCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SendPendingSMSNewCompletedEventHandler SendPendingSMSNewCompleted {
            add { this.sendPendingSmsNewCompletedHandler += value; }
            remove { this.sendPendingSmsNewCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event SendPendingSMSCompletedEventHandler SendPendingSMSCompleted {
            add { this.sendPendingSmsCompletedHandler += value; }
            remove { this.sendPendingSmsCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event GetPendingSMSCompletedEventHandler GetPendingSMSCompleted {
            add { this.getPendingSmsCompletedHandler += value; }
            remove { this.getPendingSmsCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event newGetPendingSMSCompletedEventHandler newGetPendingSMSCompleted {
            add { this.newGetPendingSmsCompletedHandler += value; }
            remove { this.newGetPendingSmsCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event UpdateSMSCreditCompletedEventHandler UpdateSMSCreditCompleted {
            add { this.updateSmsCreditCompletedHandler += value; }
            remove { this.updateSmsCreditCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event getReportDateWiseCompletedEventHandler getReportDateWiseCompleted;
        
        /// <remarks/>
        public event getReportDateWise1CompletedEventHandler getReportDateWise1Completed;
        
        /// <remarks/>
        public event getReportMobileNumberwiseCompletedEventHandler getReportMobileNumberwiseCompleted;
        
        /// <remarks/>
        public event getReportMobileNumberwise1CompletedEventHandler getReportMobileNumberwise1Completed;
        
        /// <remarks/>
        public event getReportTextwiseCompletedEventHandler getReportTextwiseCompleted;
        
        /// <remarks/>
        public event getReportTextwise1CompletedEventHandler getReportTextwise1Completed;
        
        /// <remarks/>
        public event getReportNameWiseCompletedEventHandler getReportNameWiseCompleted;
        
        /// <remarks/>
        public event getReportNameWise1CompletedEventHandler getReportNameWise1Completed;
        
        /// <remarks/>
        public event IsValidUserCompletedEventHandler IsValidUserCompleted {
            add { this.isValidUserCompletedHandler += value; }
            remove { this.isValidUserCompletedHandler -= value; }
        }
        
        /// <remarks/>
        public event IsValidUserDVATCompletedEventHandler IsValidUserDVATCompleted {
            add { this.isValidUserDVATCompletedHandler += value; }
            remove { this.isValidUserDVATCompletedHandler -= value; }
        }
        
        /// <remarks/>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NewIsValidUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public double NewIsValidUser(short CompanyID, string AdminUserName, string AdminPassword, short Place) {
            // The values are packed by position, so this array must follow the method's parameter
            // order; Invoke finds the SOAP metadata from the method name given here.
            object[] results = this.Invoke("NewIsValidUser", new object[] {
                        CompanyID,
                        AdminUserName,
                        AdminPassword,
                        Place});
            // results[0] holds the deserialised return value, and the cast unboxes it as a double.
            return ((double)(results[0]));
        }
        
        /// <remarks/>
        public void NewIsValidUserAsync(short CompanyID, string AdminUserName, string AdminPassword, short Place) {
            // Passes a null userState, so the completion arguments carry null and cannot tell this
            // call apart from other null-state calls.
            this.NewIsValidUserAsync(CompanyID, AdminUserName, AdminPassword, Place, null);
        }
        
        /// <remarks/>
        public void NewIsValidUserAsync(short CompanyID, string AdminUserName, string AdminPassword, short Place, object userState) {
            // The callback delegate is created on the first async call and reused afterwards, so
            // every async NewIsValidUser call completes through the same method.
            if ((this.newIsValidUserCompletedCallback == null)) {
                this.newIsValidUserCompletedCallback = new System.Threading.SendOrPostCallback(this.OnNewIsValidUserCompleted);
            }
            // Returns at once. The reply, a fault or a cancellation arrives later through the
            // callback, posted via the synchronization context that was current at this call, such
            // as the UI thread in a forms application.
            this.InvokeAsync("NewIsValidUser", new object[] {
                        CompanyID,
                        AdminUserName,
                        AdminPassword,
                        Place}, this.newIsValidUserCompletedCallback, userState);
        }
        
        /// <summary>
        /// arg is the framework's InvokeCompletedEventArgs. Its Results, Error, Cancelled and
        /// UserState are copied unchanged into the typed event arguments.
        /// </summary>
        private void OnNewIsValidUserCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is discarded without being
            // examined.
            if ((this.NewIsValidUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.NewIsValidUserCompleted(this, new NewIsValidUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// True for a service on this machine at a port of 1024 or more, such as a development
        /// server; the constructor then lets the call use the default credentials.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty URL counts as not local and never reaches the Uri constructor.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes this constructor throw UriFormatException rather
            // than return false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
