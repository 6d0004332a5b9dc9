#pragma warning disable 1591

namespace WebAppService.webSrv {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback newIsValidUserCompletedCallback;
        
        private System.Threading.SendOrPostCallback getEventCalanderCompletedCallback;
        
        private System.Threading.SendOrPostCallback getEventMasterCompletedCallback;
        
        private AuthHeader authHeaderValue;
        
        private System.Threading.SendOrPostCallback activateSMSServiceDealerCompletedCallback;
        
        private System.Threading.SendOrPostCallback test11CompletedCallback;
        
        private System.Threading.SendOrPostCallback setDNDSMSServiceCompletedCallback;
        
        private System.Threading.SendOrPostCallback removeDNDSMSServiceCompletedCallback;
        
        private System.Threading.SendOrPostCallback getAllDNDActivatedCompanyCompletedCallback;
        
        private System.Threading.SendOrPostCallback checkLastRegistrationCompletedCallback;
        
        private System.Threading.SendOrPostCallback checkCDKeyCompletedCallback;
        
        private System.Threading.SendOrPostCallback testSMSCompletedCallback;
        
        private System.Threading.SendOrPostCallback getDomainDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getManOperationCompleted;
        
        private System.Threading.SendOrPostCallback getManNewOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSMSSenderNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback setSMSSenderNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSMSSenderNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPayrollActivationDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPayrollActiveModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeaderByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyADPOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGSTReturnDueDateCallback;
        
        private System.Threading.SendOrPostCallback getActiveYearCallback;
        
        private System.Threading.SendOrPostCallback changeCDKeyGSTCallback;
        
        private System.Threading.SendOrPostCallback calculateTaxCallback;
        
        private System.Threading.SendOrPostCallback helloWorldCallback;
        
        private System.Threading.SendOrPostCallback getPublicIPCallback;
        
        private System.Threading.SendOrPostCallback getPublicPortCallback;
        
        private System.Threading.SendOrPostCallback updatePublicIPCallback;
        
        private System.Threading.SendOrPostCallback chkstCallback;
        
        private System.Threading.SendOrPostCallback getOGCallback;
        
        private System.Threading.SendOrPostCallback checkCDKeyGSTCallback;
        
        private System.Threading.SendOrPostCallback sendMailwithAttachmentCallback;
        
        private System.Threading.SendOrPostCallback bindPatchProductMasterCallback;
        
        private System.Threading.SendOrPostCallback sendMailCallback;
        
        private System.Threading.SendOrPostCallback updateSetupDownloadRequestCallback;
        
        private System.Threading.SendOrPostCallback saveDetailExtCallback;
        
        private System.Threading.SendOrPostCallback saveDetailCallback;
        
        private System.Threading.SendOrPostCallback checkDCallback;
        
        private System.Threading.SendOrPostCallback createSetupDownloadRequestCallback;
        
        private System.Threading.SendOrPostCallback checkRequestCallback;
        
        private System.Threading.SendOrPostCallback getSrvDateCallback;
        
        private System.Threading.SendOrPostCallback checkLicPeriodCallback;
        
        private System.Threading.SendOrPostCallback checkModuleCallback;
        
        private System.Threading.SendOrPostCallback checkSrvNewCallback;
        
        private System.Threading.SendOrPostCallback checkvalidityForTDCallback;
        
        private System.Threading.SendOrPostCallback checkvalidityCallback;
        
        private System.Threading.SendOrPostCallback checkSrvCallback;
        
        private System.Threading.SendOrPostCallback checkSrvGenCallback;
        
        private System.Threading.SendOrPostCallback getPayDetailCallback;
        
        private System.Threading.SendOrPostCallback getPayDetailWebCallback;
        
        private System.Threading.SendOrPostCallback getSigCallback;
        
        private System.Threading.SendOrPostCallback getSigFromByteCallback;
        
        private System.Threading.SendOrPostCallback getCusIDCallback;
        
        private System.Threading.SendOrPostCallback activateFinSysLicCallback;
        
        private System.Threading.SendOrPostCallback checkFinSysDSCStatusCallback;
        
        private System.Threading.SendOrPostCallback checkFinSysLicCallback;
        
        private System.Threading.SendOrPostCallback getServerCallback;
        
        private System.Threading.SendOrPostCallback sendAllMailCallback;
        
        private System.Threading.SendOrPostCallback sendAllMailWithTableCallback;
        
        private System.Threading.SendOrPostCallback addAllMailsCallback;
        
        private System.Threading.SendOrPostCallback getClientCallback;
        
        private System.Threading.SendOrPostCallback insertbVATFeedBackCallback;
        
        private System.Threading.SendOrPostCallback insertDemoFeedbackCallback;
        
        private System.Threading.SendOrPostCallback getBalanceSmsCallback;
        
        private System.Threading.SendOrPostCallback newGetBalanceSmsCallback;
        
        private System.Threading.SendOrPostCallback sendBulkSmsWithoutDeleteCallback;
        
        private System.Threading.SendOrPostCallback sendBulkSmsWithoutDeleteNewCallback;
        
        private System.Threading.SendOrPostCallback activateSenderIdCallback;
        
        private System.Threading.SendOrPostCallback sendBulkSmsCallback;
        
        private System.Threading.SendOrPostCallback sendPendingSmsNewCallback;
        
        private System.Threading.SendOrPostCallback sendPendingSmsCallback;
        
        private System.Threading.SendOrPostCallback getPendingSmsCallback;
        
        private System.Threading.SendOrPostCallback newGetPendingSmsCallback;
        
        private System.Threading.SendOrPostCallback updateSMSCreditCallback;
        
        private System.Threading.SendOrPostCallback getReportDateWiseCallback;
        
        private System.Threading.SendOrPostCallback getReportDateWise1Callback;
        
        private System.Threading.SendOrPostCallback getReportMobileNumberwiseCallback;
        
        private System.Threading.SendOrPostCallback getReportMobileNumberwise1Callback;
        
        private System.Threading.SendOrPostCallback getReportTextwiseCallback;
        
        private System.Threading.SendOrPostCallback getReportTextwise1Callback;
        
        private System.Threading.SendOrPostCallback getReportNameWiseCallback;
        
        private System.Threading.SendOrPostCallback getReportNameWise1Callback;
        
        private System.Threading.SendOrPostCallback isValidUserCallback;
        
        private System.Threading.SendOrPostCallback isValidUserDVATCallback;
        
        private bool useDefaultCredentialsSet;
        
        /// <remarks/>
        public Service1() {
            this.Url = global::WebAppService.Properties.Settings.Default.WebAppService_webSrv_Service1;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSet = false;
            }
            else {
                this.useDefaultCredentialsSet = true;
            }
        }
        
        public AuthHeader AuthHeaderValue {
            get {
                return this.authHeaderValue;
            }
            set {
                this.authHeaderValue = value;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSet == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSet = true;
            }
        }
        
        /// <remarks/>
        public event NewIsValidUserCompletedEventHandler NewIsValidUserCompleted;
        
        /// <remarks/>
        public event getEventCalanderCompletedEventHandler getEventCalanderCompleted;
        
        /// <remarks/>
        public event getEventMasterCompletedEventHandler getEventMasterCompleted;

        /// <remarks/>
        public event ActivateSMSServiceDealerCompletedEventHandler ActivateSMSServiceDealerCompleted;
    }
}

#pragma warning restore 1591
