namespace WebAppService.webSrv {
    /// <remarks/>
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These fields back the events with explicit accessors below. The remaining events of the
        /// class are field-like and keep their own hidden fields.
        /// </summary>
        private test11CompletedEventHandler test11CompletedHandler;
        
        private setDNDSMSServiceCompletedEventHandler setDNDSMSServiceCompletedHandler;
        
        private removeDNDSMSServiceCompletedEventHandler removeDNDSMSServiceCompletedHandler;
        
        private getAllDNDActivatedCompanyCompletedEventHandler getAllDNDActivatedCompanyCompletedHandler;
        
        private CheckLastRegistrationCompletedEventHandler checkLastRegistrationCompletedHandler;
        
        private CheckCDKeyCompletedEventHandler checkCDKeyCompletedHandler;
        
        private testSMSCompletedEventHandler testSMSCompletedHandler;
        
        private VerifyADPCompletedEventHandler verifyADPCompleted;
        
        private GetGSTReturnDueDateCompletedEventHandler getGSTReturnDueDateCompleted;
        
        private GetActiveYearCompletedEventHandler getActiveYearCompleted;
        
        private ChangeCDKeyGSTCompletedEventHandler changeCDKeyGSTCompleted;
        
        /// <summary>
        /// Adds a handler without a lock. If another thread changes the field between the read and
        /// the swap, the loop retries from the newer value, so no subscription is lost. T must be a
        /// delegate type, or the casts throw InvalidCastException.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class {
            T current = field;
            T original;
            do {
                original = current;
                // Combine builds a new delegate and leaves original unchanged. That lets the swap
                // below publish the result in one step. A null original yields just value.
                T combined = (T)(object)System.Delegate.Combine((System.Delegate)(object)original, (System.Delegate)(object)value);
                // CompareExchange returns what it found in the field. Anything other than original
                // means another writer got in first, so the combine is redone on top of that
                // writer's result.
                current = System.Threading.Interlocked.CompareExchange<T>(ref field, combined, original);
            } while ((object)current != (object)original);
        }
        
        /// <remarks/>
        public event test11CompletedEventHandler test11Completed {
            // Subscriptions go through CombineHandler, so concurrent adds to one event never
            // overwrite each other.
            add { CombineHandler(ref test11CompletedHandler, value); }
            remove { RemoveHandler(ref test11CompletedHandler, value); }
        }
        
        /// <remarks/>
        public event setDNDSMSServiceCompletedEventHandler setDNDSMSServiceCompleted {
            add { CombineHandler(ref setDNDSMSServiceCompletedHandler, value); }
            remove { RemoveHandler(ref setDNDSMSServiceCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event removeDNDSMSServiceCompletedEventHandler removeDNDSMSServiceCompleted {
            add { CombineHandler(ref removeDNDSMSServiceCompletedHandler, value); }
            remove { RemoveHandler(ref removeDNDSMSServiceCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getAllDNDActivatedCompanyCompletedEventHandler getAllDNDActivatedCompanyCompleted {
            add { CombineHandler(ref getAllDNDActivatedCompanyCompletedHandler, value); }
            remove { RemoveHandler(ref getAllDNDActivatedCompanyCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event CheckLastRegistrationCompletedEventHandler CheckLastRegistrationCompleted {
            add { CombineHandler(ref checkLastRegistrationCompletedHandler, value); }
            remove { RemoveHandler(ref checkLastRegistrationCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event CheckCDKeyCompletedEventHandler CheckCDKeyCompleted {
            add { CombineHandler(ref checkCDKeyCompletedHandler, value); }
            remove { RemoveHandler(ref checkCDKeyCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event testSMSCompletedEventHandler testSMSCompleted {
            add { CombineHandler(ref testSMSCompletedHandler, value); }
            remove { RemoveHandler(ref testSMSCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getDomainDetailCompletedEventHandler getDomainDetailCompleted;
        
        /// <remarks/>
        public event getManCompletedEventHandler getManCompleted;
        
        /// <remarks/>
        public event getManNewCompletedEventHandler getManNewCompleted;
        
        /// <remarks/>
        public event getSMSSenderNameCompletedEventHandler getSMSSenderNameCompleted;
        
        /// <remarks/>
        public event setSMSSenderNameCompletedEventHandler setSMSSenderNameCompleted;
        
        /// <remarks/>
        public event DeleteSMSSenderNameCompletedEventHandler DeleteSMSSenderNameCompleted;
        
        /// <remarks/>
        public event getPayrollActivationDateCompletedEventHandler getPayrollActivationDateCompleted;
        
        /// <remarks/>
        public event getPayrollActiveModuleCompletedEventHandler getPayrollActiveModuleCompleted;
        
        /// <remarks/>
        public event getHeaderByIDCompletedEventHandler getHeaderByIDCompleted;
        
        /// <remarks/>
        public event getCustomerIDCompletedEventHandler getCustomerIDCompleted;
        
        /// <remarks/>
        public event VerifyADPCompletedEventHandler VerifyADPCompleted {
            add { CombineHandler(ref verifyADPCompleted, value); }
            remove { RemoveHandler(ref verifyADPCompleted, value); }
        }
        
        /// <remarks/>
        public event GetGSTReturnDueDateCompletedEventHandler GetGSTReturnDueDateCompleted {
            add { CombineHandler(ref getGSTReturnDueDateCompleted, value); }
            remove { RemoveHandler(ref getGSTReturnDueDateCompleted, value); }
        }
        
        /// <remarks/>
        public event GetActiveYearCompletedEventHandler GetActiveYearCompleted {
            add { CombineHandler(ref getActiveYearCompleted, value); }
            remove { RemoveHandler(ref getActiveYearCompleted, value); }
        }
        
        /// <remarks/>
        public event ChangeCDKeyGSTCompletedEventHandler ChangeCDKeyGSTCompleted {
            add { CombineHandler(ref changeCDKeyGSTCompleted, value); }
            remove { RemoveHandler(ref changeCDKeyGSTCompleted, value); }
        }
    }
}
