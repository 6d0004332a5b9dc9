/*
 * Declares the completion events of a SOAP client proxy that derives from SoapHttpClientProtocol,
 * with one private delegate field behind each event. Subscribers attach and detach through custom
 * add and remove accessors, which rebuild the field's invocation list with Delegate.Combine and
 * Delegate.Remove. Because the fields are private and the events use custom accessors, any code
 * that raises one of these events must sit in this class and invoke the backing field directly,
 * checking it for null first.
 */
namespace WebAppService.webSrv {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Holds the invocation list behind CalculateTaxCompleted. It stays null until the first
        /// add and goes back to null once the last handler is removed, so whatever invokes it must
        /// test for null.
        /// </summary>
        private CalculateTaxCompletedEventHandler calculateTaxCompleted;
        
        private HelloWorldCompletedEventHandler helloWorldCompleted;
        
        /// <summary>
        /// GetPublicIP and GetPublicPort each keep their own field, so a handler attached to one of
        /// these events never runs when the other event is raised.
        /// </summary>
        private GetPublicIPCompletedEventHandler getPublicIPCompleted;
        
        private GetPublicPortCompletedEventHandler getPublicPortCompleted;
        
        private UpdatePublicIPCompletedEventHandler updatePublicIPCompleted;
        
        private CHKSTCompletedEventHandler chkstCompleted;
        
        /// <summary>
        /// From here on the field names end in Handler rather than Completed, but each field plays
        /// the same role, backing the event declared with the matching delegate type.
        /// </summary>
        private GetOGCompletedEventHandler getOgHandler;
        
        private CheckCDKeyGSTCompletedEventHandler checkCdKeyGstHandler;
        
        private SendMailwithAttachmentCompletedEventHandler sendMailWithAttachmentHandler;
        
        private BindPatchProductMasterCompletedEventHandler bindPatchProductMasterHandler;
        
        private SendMailCompletedEventHandler sendMailHandler;
        
        private UpdateSetupDownloadRequestCompletedEventHandler updateSetupDownloadRequestHandler;
        
        private SaveDetailExtCompletedEventHandler saveDetailExtHandler;
        
        private SaveDetailCompletedEventHandler saveDetailHandler;
        
        private CheckDCompletedEventHandler checkDHandler;
        
        private CreateSetupDownloadRequestCompletedEventHandler createSetupDownloadRequestHandler;
        
        private CheckRequestCompletedEventHandler checkRequestHandler;
        
        private GetSrvDateCompletedEventHandler getSrvDateHandler;
        
        private CheckLicPeriodCompletedEventHandler checkLicPeriodHandler;
        
        private CheckModuleCompletedEventHandler checkModuleHandler;
        
        /// <summary>
        /// Backs CheckSrvNewCompleted, the last event in this class.
        /// </summary>
        private CheckSrvNewCompletedEventHandler checkSrvNewHandler;
        
        /// <summary>
        /// Each completion event keeps its subscribers in its own private delegate field, named in
        /// the accessors. That field is null whenever no handler is attached. Every event below
        /// follows this same add and remove pattern, differing only in delegate type and field.
        /// </summary>
        /// <remarks/>
        public event CalculateTaxCompletedEventHandler CalculateTaxCompleted {
            // Worked case: starting from null, adding h1 stores h1 itself, and adding h2 gives the
            // list [h1, h2]. Adding h1 again gives [h1, h2, h1], so h1 then runs twice for each
            // raise.
            add { this.calculateTaxCompleted = (CalculateTaxCompletedEventHandler)Delegate.Combine(this.calculateTaxCompleted, value); }
            // Delegate.Remove drops the last matching occurrence. From [h1, h2, h1], removing h1
            // leaves [h1, h2]. Removing the only remaining handler returns null, and removing one
            // that was never added leaves the list unchanged.
            remove { this.calculateTaxCompleted = (CalculateTaxCompletedEventHandler)Delegate.Remove(this.calculateTaxCompleted, value); }
        }
        
        /// <remarks/>
        public event HelloWorldCompletedEventHandler HelloWorldCompleted {
            // Adding a null handler changes nothing, because Delegate.Combine with a null operand
            // returns the other operand.
            add { this.helloWorldCompleted = (HelloWorldCompletedEventHandler)Delegate.Combine(this.helloWorldCompleted, value); }
            // Removing a null handler also leaves the field as it was, since Delegate.Remove
            // returns the source list when the value to remove is null.
            remove { this.helloWorldCompleted = (HelloWorldCompletedEventHandler)Delegate.Remove(this.helloWorldCompleted, value); }
        }
        
        /// <remarks/>
        public event GetPublicIPCompletedEventHandler GetPublicIPCompleted {
            // Delegates are immutable, so Combine builds a new list and the assignment replaces
            // the field. Any code that copied the old field value before this add keeps invoking
            // the old list.
            add { this.getPublicIPCompleted = (GetPublicIPCompletedEventHandler)Delegate.Combine(this.getPublicIPCompleted, value); }
            remove { this.getPublicIPCompleted = (GetPublicIPCompletedEventHandler)Delegate.Remove(this.getPublicIPCompleted, value); }
        }
        
        /// <remarks/>
        public event GetPublicPortCompletedEventHandler GetPublicPortCompleted {
            // The cast is required because Delegate.Combine returns the base Delegate type. It
            // cannot fail here, because the field and the value always share the same delegate
            // type.
            add { this.getPublicPortCompleted = (GetPublicPortCompletedEventHandler)Delegate.Combine(this.getPublicPortCompleted, value); }
            remove { this.getPublicPortCompleted = (GetPublicPortCompletedEventHandler)Delegate.Remove(this.getPublicPortCompleted, value); }
        }
        
        /// <remarks/>
        public event UpdatePublicIPCompletedEventHandler UpdatePublicIPCompleted {
            add { this.updatePublicIPCompleted = (UpdatePublicIPCompletedEventHandler)Delegate.Combine(this.updatePublicIPCompleted, value); }
            remove { this.updatePublicIPCompleted = (UpdatePublicIPCompletedEventHandler)Delegate.Remove(this.updatePublicIPCompleted, value); }
        }
        
        /// <remarks/>
        public event CHKSTCompletedEventHandler CHKSTCompleted {
            // Handlers in a combined list run in the order they were added, so the first
            // subscriber to CHKSTCompleted is called first.
            add { this.chkstCompleted = (CHKSTCompletedEventHandler)Delegate.Combine(this.chkstCompleted, value); }
            remove { this.chkstCompleted = (CHKSTCompletedEventHandler)Delegate.Remove(this.chkstCompleted, value); }
        }
        
        /// <remarks/>
        public event GetOGCompletedEventHandler GetOGCompleted {
            // The field name follows a different pattern from the event name. A new event needs
            // its own field wired into both accessors, or it would share another event's
            // subscribers.
            add { this.getOgHandler = (GetOGCompletedEventHandler)Delegate.Combine(this.getOgHandler, value); }
            remove { this.getOgHandler = (GetOGCompletedEventHandler)Delegate.Remove(this.getOgHandler, value); }
        }
        
        /// <remarks/>
        public event CheckCDKeyGSTCompletedEventHandler CheckCDKeyGSTCompleted {
            add { this.checkCdKeyGstHandler = (CheckCDKeyGSTCompletedEventHandler)Delegate.Combine(this.checkCdKeyGstHandler, value); }
            remove { this.checkCdKeyGstHandler = (CheckCDKeyGSTCompletedEventHandler)Delegate.Remove(this.checkCdKeyGstHandler, value); }
        }
        
        /// <remarks/>
        public event SendMailwithAttachmentCompletedEventHandler SendMailwithAttachmentCompleted {
            // The cast takes the same delegate type that the field and the event are declared
            // with. If those types ever differed, Combine would reject operands of mismatched
            // types.
            add { this.sendMailWithAttachmentHandler = (SendMailwithAttachmentCompletedEventHandler)Delegate.Combine(this.sendMailWithAttachmentHandler, value); }
            remove { this.sendMailWithAttachmentHandler = (SendMailwithAttachmentCompletedEventHandler)Delegate.Remove(this.sendMailWithAttachmentHandler, value); }
        }
        
        /// <remarks/>
        public event BindPatchProductMasterCompletedEventHandler BindPatchProductMasterCompleted {
            // Same pattern as above: each add returns a new list that includes the value, and the
            // field is overwritten with it.
            add { this.bindPatchProductMasterHandler = (BindPatchProductMasterCompletedEventHandler)Delegate.Combine(this.bindPatchProductMasterHandler, value); }
            remove { this.bindPatchProductMasterHandler = (BindPatchProductMasterCompletedEventHandler)Delegate.Remove(this.bindPatchProductMasterHandler, value); }
        }
        
        /// <remarks/>
        public event SendMailCompletedEventHandler SendMailCompleted {
            add { this.sendMailHandler = (SendMailCompletedEventHandler)Delegate.Combine(this.sendMailHandler, value); }
            remove { this.sendMailHandler = (SendMailCompletedEventHandler)Delegate.Remove(this.sendMailHandler, value); }
        }
        
        /// <remarks/>
        public event UpdateSetupDownloadRequestCompletedEventHandler UpdateSetupDownloadRequestCompleted {
            // Detaching a handler through the remove accessor with the same delegate instance, or
            // an equal one, is what stops it from running on later completions.
            add { this.updateSetupDownloadRequestHandler = (UpdateSetupDownloadRequestCompletedEventHandler)Delegate.Combine(this.updateSetupDownloadRequestHandler, value); }
            remove { this.updateSetupDownloadRequestHandler = (UpdateSetupDownloadRequestCompletedEventHandler)Delegate.Remove(this.updateSetupDownloadRequestHandler, value); }
        }
        
        /// <remarks/>
        public event SaveDetailExtCompletedEventHandler SaveDetailExtCompleted {
            add { this.saveDetailExtHandler = (SaveDetailExtCompletedEventHandler)Delegate.Combine(this.saveDetailExtHandler, value); }
            remove { this.saveDetailExtHandler = (SaveDetailExtCompletedEventHandler)Delegate.Remove(this.saveDetailExtHandler, value); }
        }
        
        /// <remarks/>
        public event SaveDetailCompletedEventHandler SaveDetailCompleted {
            add { this.saveDetailHandler = (SaveDetailCompletedEventHandler)Delegate.Combine(this.saveDetailHandler, value); }
            remove { this.saveDetailHandler = (SaveDetailCompletedEventHandler)Delegate.Remove(this.saveDetailHandler, value); }
        }
        
        /// <remarks/>
        public event CheckDCompletedEventHandler CheckDCompleted {
            // CheckDCompleted keeps its own list in checkDHandler, separate from every other check
            // event in this class.
            add { this.checkDHandler = (CheckDCompletedEventHandler)Delegate.Combine(this.checkDHandler, value); }
            remove { this.checkDHandler = (CheckDCompletedEventHandler)Delegate.Remove(this.checkDHandler, value); }
        }
        
        /// <remarks/>
        public event CreateSetupDownloadRequestCompletedEventHandler CreateSetupDownloadRequestCompleted {
            add { this.createSetupDownloadRequestHandler = (CreateSetupDownloadRequestCompletedEventHandler)Delegate.Combine(this.createSetupDownloadRequestHandler, value); }
            remove { this.createSetupDownloadRequestHandler = (CreateSetupDownloadRequestCompletedEventHandler)Delegate.Remove(this.createSetupDownloadRequestHandler, value); }
        }
        
        /// <remarks/>
        public event CheckRequestCompletedEventHandler CheckRequestCompleted {
            add { this.checkRequestHandler = (CheckRequestCompletedEventHandler)Delegate.Combine(this.checkRequestHandler, value); }
            remove { this.checkRequestHandler = (CheckRequestCompletedEventHandler)Delegate.Remove(this.checkRequestHandler, value); }
        }
        
        /// <remarks/>
        public event GetSrvDateCompletedEventHandler GetSrvDateCompleted {
            // GetSrvDateCompleted follows the same add and remove rules as every event above,
            // including null when empty.
            add { this.getSrvDateHandler = (GetSrvDateCompletedEventHandler)Delegate.Combine(this.getSrvDateHandler, value); }
            remove { this.getSrvDateHandler = (GetSrvDateCompletedEventHandler)Delegate.Remove(this.getSrvDateHandler, value); }
        }
        
        /// <remarks/>
        public event CheckLicPeriodCompletedEventHandler CheckLicPeriodCompleted {
            add { this.checkLicPeriodHandler = (CheckLicPeriodCompletedEventHandler)Delegate.Combine(this.checkLicPeriodHandler, value); }
            remove { this.checkLicPeriodHandler = (CheckLicPeriodCompletedEventHandler)Delegate.Remove(this.checkLicPeriodHandler, value); }
        }
        
        /// <remarks/>
        public event CheckModuleCompletedEventHandler CheckModuleCompleted {
            add { this.checkModuleHandler = (CheckModuleCompletedEventHandler)Delegate.Combine(this.checkModuleHandler, value); }
            remove { this.checkModuleHandler = (CheckModuleCompletedEventHandler)Delegate.Remove(this.checkModuleHandler, value); }
        }
        
        /// <remarks/>
        public event CheckSrvNewCompletedEventHandler CheckSrvNewCompleted {
            // The add accessor for the final event works like the others: it combines the new
            // handler onto the current list and stores the result.
            add { this.checkSrvNewHandler = (CheckSrvNewCompletedEventHandler)Delegate.Combine(this.checkSrvNewHandler, value); }
            // As with the other remove accessors, this one leaves the field null once the last
            // handler is removed, so nothing runs for CheckSrvNewCompleted until a handler is
            // added again.
            remove { this.checkSrvNewHandler = (CheckSrvNewCompletedEventHandler)Delegate.Remove(this.checkSrvNewHandler, value); }
        }
    }
}
