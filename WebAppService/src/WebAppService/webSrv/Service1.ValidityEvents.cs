/*
 * Keeps the subscriber lists for the completion events of this SOAP client proxy's asynchronous
 * calls. Each public event has explicit add and remove accessors. These pass that event's own
 * private delegate field by reference to one of two generic helpers. The helpers build the new
 * delegate with Delegate.Combine or Delegate.Remove and publish it with an
 * Interlocked.CompareExchange retry loop, so subscribers can be added and removed on several
 * threads at once without locking. A field holds null while its event has no subscribers.
 */
namespace WebAppService.webSrv {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Backing store for CheckvalidityForTDCompleted, like each field below for its own event;
        /// null until the first handler is added, and null again once the last one is removed.
        /// </summary>
        private CheckvalidityForTDCompletedEventHandler checkvalidityForTDHandler;
        
        private CheckvalidityCompletedEventHandler checkvalidityHandler;
        
        private CheckSrvCompletedEventHandler checkSrvHandler;
        
        private CheckSrvGenCompletedEventHandler checkSrvGenHandler;
        
        private GetPayDetailCompletedEventHandler getPayDetailHandler;
        
        private GetPayDetailWebCompletedEventHandler getPayDetailWebHandler;
        
        private GetSigCompletedEventHandler getSigHandler;
        
        private GetSigFromByteCompletedEventHandler getSigFromByteHandler;
        
        private GetCusIDCompletedEventHandler getCusIDHandler;
        
        private ActivateFinSysLicCompletedEventHandler activateFinSysLicHandler;
        
        private CheckFinSysDSCStatusCompletedEventHandler checkFinSysDSCStatusHandler;
        
        private CheckFinSysLicCompletedEventHandler checkFinSysLicHandler;
        
        private GetServerCompletedEventHandler getServerHandler;
        
        private SendAllMailCompletedEventHandler sendAllMailHandler;
        
        private SendAllMail_WithTableCompletedEventHandler sendAllMailWithTableHandler;
        
        private AddAllMailsCompletedEventHandler addAllMailsHandler;
        
        private getClientCompletedEventHandler getClientHandler;
        
        private InsertbVATFeedBackCompletedEventHandler insertbVATFeedBackHandler;
        
        private InsertDemoFeedbackCompletedEventHandler insertDemoFeedbackCompletedHandler;
        
        private getBalanceSMSCompletedEventHandler getBalanceSmsCompletedHandler;
        
        private newgetBalanceSMSCompletedEventHandler newGetBalanceSmsCompletedHandler;
        
        /// <remarks/>
        public event CheckvalidityForTDCompletedEventHandler CheckvalidityForTDCompleted {
            // Adding the same handler twice puts it in the invocation list twice, so it runs twice
            // per notification.
            add { AddHandler(ref checkvalidityForTDHandler, value); }
            // Removing takes out one occurrence of the handler. A handler that was never added
            // leaves the list unchanged and raises no error.
            remove { RemoveHandler(ref checkvalidityForTDHandler, value); }
        }
        
        /// <remarks/>
        public event CheckvalidityCompletedEventHandler CheckvalidityCompleted {
            add { AddHandler(ref checkvalidityHandler, value); }
            remove { RemoveHandler(ref checkvalidityHandler, value); }
        }
        
        /// <remarks/>
        public event CheckSrvCompletedEventHandler CheckSrvCompleted {
            add { AddHandler(ref checkSrvHandler, value); }
            remove { RemoveHandler(ref checkSrvHandler, value); }
        }
        
        /// <remarks/>
        public event CheckSrvGenCompletedEventHandler CheckSrvGenCompleted {
            add { AddHandler(ref checkSrvGenHandler, value); }
            remove { RemoveHandler(ref checkSrvGenHandler, value); }
        }
        
        /// <remarks/>
        public event GetPayDetailCompletedEventHandler GetPayDetailCompleted {
            add { AddHandler(ref getPayDetailHandler, value); }
            remove { RemoveHandler(ref getPayDetailHandler, value); }
        }
        
        /// <remarks/>
        public event GetPayDetailWebCompletedEventHandler GetPayDetailWebCompleted {
            add { AddHandler(ref getPayDetailWebHandler, value); }
            remove { RemoveHandler(ref getPayDetailWebHandler, value); }
        }
        
        /// <remarks/>
        public event GetSigCompletedEventHandler GetSigCompleted {
            add { AddHandler(ref getSigHandler, value); }
            remove { RemoveHandler(ref getSigHandler, value); }
        }
        
        /// <remarks/>
        public event GetSigFromByteCompletedEventHandler GetSigFromByteCompleted {
            add { AddHandler(ref getSigFromByteHandler, value); }
            remove { RemoveHandler(ref getSigFromByteHandler, value); }
        }
        
        /// <remarks/>
        public event GetCusIDCompletedEventHandler GetCusIDCompleted {
            add { AddHandler(ref getCusIDHandler, value); }
            remove { RemoveHandler(ref getCusIDHandler, value); }
        }
        
        /// <remarks/>
        public event ActivateFinSysLicCompletedEventHandler ActivateFinSysLicCompleted {
            add { AddHandler(ref activateFinSysLicHandler, value); }
            remove { RemoveHandler(ref activateFinSysLicHandler, value); }
        }
        
        /// <remarks/>
        public event CheckFinSysDSCStatusCompletedEventHandler CheckFinSysDSCStatusCompleted {
            add { AddHandler(ref checkFinSysDSCStatusHandler, value); }
            remove { RemoveHandler(ref checkFinSysDSCStatusHandler, value); }
        }
        
        /// <remarks/>
        public event CheckFinSysLicCompletedEventHandler CheckFinSysLicCompleted {
            add { AddHandler(ref checkFinSysLicHandler, value); }
            remove { RemoveHandler(ref checkFinSysLicHandler, value); }
        }
        
        /// <remarks/>
        public event GetServerCompletedEventHandler GetServerCompleted {
            add { AddHandler(ref getServerHandler, value); }
            remove { RemoveHandler(ref getServerHandler, value); }
        }
        
        /// <remarks/>
        public event SendAllMailCompletedEventHandler SendAllMailCompleted {
            add { AddHandler(ref sendAllMailHandler, value); }
            remove { RemoveHandler(ref sendAllMailHandler, value); }
        }
        
        /// <remarks/>
        public event SendAllMail_WithTableCompletedEventHandler SendAllMail_WithTableCompleted {
            add { AddHandler(ref sendAllMailWithTableHandler, value); }
            remove { RemoveHandler(ref sendAllMailWithTableHandler, value); }
        }
        
        /// <remarks/>
        public event AddAllMailsCompletedEventHandler AddAllMailsCompleted {
            add { AddHandler(ref addAllMailsHandler, value); }
            remove { RemoveHandler(ref addAllMailsHandler, value); }
        }
        
        /// <remarks/>
        public event getClientCompletedEventHandler getClientCompleted {
            // Accessors read and write only their own field, so changing one event's subscribers
            // never touches another's.
            add { AddHandler(ref getClientHandler, value); }
            remove { RemoveHandler(ref getClientHandler, value); }
        }
        
        /// <remarks/>
        public event InsertbVATFeedBackCompletedEventHandler InsertbVATFeedBackCompleted {
            add { AddHandler(ref insertbVATFeedBackHandler, value); }
            remove { RemoveHandler(ref insertbVATFeedBackHandler, value); }
        }
        
        /// <remarks/>
        public event InsertDemoFeedbackCompletedEventHandler InsertDemoFeedbackCompleted {
            add { AddHandler(ref insertDemoFeedbackCompletedHandler, value); }
            remove { RemoveHandler(ref insertDemoFeedbackCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event getBalanceSMSCompletedEventHandler getBalanceSMSCompleted {
            add { AddHandler(ref getBalanceSmsCompletedHandler, value); }
            remove { RemoveHandler(ref getBalanceSmsCompletedHandler, value); }
        }
        
        /// <remarks/>
        public event newgetBalanceSMSCompletedEventHandler newgetBalanceSMSCompleted {
            add { AddHandler(ref newGetBalanceSmsCompletedHandler, value); }
            remove { RemoveHandler(ref newGetBalanceSmsCompletedHandler, value); }
        }
        
        /// <summary>
        /// The casts go through object because T is constrained only to a reference type. Each
        /// caller passes a delegate field, so the cast to Delegate succeeds at run time.
        /// </summary>
        private static void AddHandler<T>(ref T handlerField, T value) where T : class {
            // A snapshot of the field; the loop tries to replace exactly this value.
            T current = handlerField;
            T seen;
            do {
                seen = current;
                // Delegates are immutable, so Combine returns a new delegate and any thread still
                // invoking seen is unaffected. Combine with a null seen returns value, and with a
                // null value returns seen.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)seen, (Delegate)(object)value);
                // The store succeeds only if the field still holds seen. CompareExchange returns
                // the field's prior content. If another thread stored something in between,
                // current differs from seen and the loop retries from that newer value. For
                // example, A reads null, then B stores H1. A's exchange returns H1 rather than
                // null, so A loops and stores H1 combined with H2, and neither handler is lost.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, combined, seen);
            } while (current != seen);
        }
        
        /// <summary>
        /// Same retry pattern as AddHandler, but it subtracts a handler rather than appending one.
        /// </summary>
        private static void RemoveHandler<T>(ref T handlerField, T value) where T : class {
            T current = handlerField;
            T seen;
            do {
                seen = current;
                // Remove deletes the last occurrence of value's invocation list from seen. If that
                // list is absent, it returns seen itself, so the exchange rewrites the same
                // reference. Removing the only remaining handler yields null, which puts the field
                // back to its empty state.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)seen, (Delegate)(object)value);
                // A failed exchange means another add or remove happened in between. Retrying on
                // the returned value makes this removal apply to the latest list instead of
                // overwriting that change.
                current = System.Threading.Interlocked.CompareExchange(ref handlerField, reduced, seen);
            } while (current != seen);
        }
    }
}
