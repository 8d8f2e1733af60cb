/*
 * Relays calls from a remote communication service to local subscribers: the service calls the
 * public CommunicationManager_* methods, and each one raises its matching *Locally event, dropping
 * the call when nothing has subscribed. Subclasses supply the transport through three abstract
 * hooks. ConfigureCommChannel runs first and records the URL. CreateCommChannel then builds the
 * service proxy and attaches handlers, and Dispose detaches them. remoteObjectURL and the
 * connected flag are shared with those hooks: the subclass's attach step can clear the flag, and
 * that flag is what CreateCommChannel returns.
 */
using System;
using System.ServiceModel;

namespace SharedObjects
{   
    /// <summary>
    /// Abstract base class of ICommunicationWrapper
    ///
    ///</summary>
    public abstract class CommunicationWrapperBase : MarshalByRefObject, ICommunicationWrapper, IDisposable
    {
        #region Members

        /// <summary>
        /// Set true at the start of CreateCommChannel and false by Dispose or by a failed handler
        /// attach in a subclass; the public setter lets callers change it without any channel work.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Holds the raw string given to ConfigureCommChannel. The remoting subclass splits it on
        /// ';' into a name and a port, so it must be set before CreateCommChannel runs.
        /// </summary>
        protected string remoteObjectURL;
        private IJTCommunicationService m_CommunicationManager;


        /// <summary>
        /// The proxy returned by CreateCommChannelCore. Only this class and subclasses can replace
        /// it, and Dispose sets it to null.
        /// </summary>
        public IJTCommunicationService CommunicationManager
        {
            get { return m_CommunicationManager; }
            protected set { m_CommunicationManager = value; }
        }

        public bool IsConnected
        {
            get { return isConnected; }
            set { isConnected = value; }
        }

        #endregion

        #region Events
        /// <summary>
        /// Each event below is raised by exactly one CommunicationManager_* method of this class;
        /// its handlers run synchronously on the thread that delivered the service's call.
        /// </summary>
        public event MessageArrivedHandler MessageArrivedLocally;
        public event RequestInitializationHandler RequestInitializtionLocally;
        public event RequestTerminationHandler RequestTerminationLocally;
        public event RequestLevel1HistoryHandler RequestLevel1HistoryLocally;
        public event RequestBarHistoryHandler RequestBarHistoryLocally;
        public event RequestL1EventDataHandler RequestL1DataLocally;
        public event UnsubscribeL1EventDataHandler UnsubscribeL1EventDataLocally;
        public event RequestL2EventDataHandler RequestL2DataLocally;
        public event UnsubscribeL2EventDataHandler UnsubscribeL2EventDataLocally;
        public event L1EventDataHandler L1DataLocally;
        public event L2EventDataHandler L2DataLocally;
        public event AccountStatusUpdateHandler AccountStatusUpdateLocally;
        public event OrderCancelHandler OrderCancelLocally;
        public event OrderUpdateHandler OrderUpdateLocally;
        public event OrderCreateHandler OrderCreateLocally;
        public event OrderCreateOCOHandler OrderCreateOCOLocally;
        public event CommunicationStatusChangeHandler CommunicationStatusChangeLocally;

        /// <summary>
        /// Forwards a status change unchanged; with no subscriber the event field is null and the
        /// change is discarded.
        /// </summary>
        public void CommunicationManager_CommunicationStatusChange(CommunicationStatusChangeArgs e)
        {
            if (CommunicationStatusChangeLocally != null)
            {
                CommunicationStatusChangeLocally(e);
            }
        }

        #endregion


        public void CommunicationManager_MessageArrived(HandleMessageEventArgs msg)
        {
            if (MessageArrivedLocally != null)
            {
                MessageArrivedLocally(msg);
            }
        }

        /// <summary>
        /// Attached to the service's RequestInitialization event by the subclass attach step and
        /// detached in Dispose; every local handler runs in turn before this returns to the
        /// service.
        /// </summary>
        public void CommunicationManager_RequestInitializtionLocally(HandleInitializeEventArgs msg)
        {
            if (RequestInitializtionLocally != null)
            {
                RequestInitializtionLocally(msg);
            }
        }

        public void CommunicationManager_RequestTerminationLocally(HandleTerminateEventArgs msg)
        {
            if (RequestTerminationLocally != null)
            {
                RequestTerminationLocally(msg);
            }
        }

        public void CommunicationManager_RequestLevel1HistoryLocally(HandleLevel1HistoryEventArgs msg)
        {
            if (RequestLevel1HistoryLocally != null)
            {
                RequestLevel1HistoryLocally(msg);
            }
        }

        public void CommunicationManager_RequestBarHistoryLocally(HandleBarHistoryEventArgs msg)
        {
            if (RequestBarHistoryLocally != null)
            {
                RequestBarHistoryLocally(msg);
            }
        }

        public void CommunicationManager_RequestL1DataLocally(HandleL1EventDataEventArgs msg)
        {
            if (RequestL1DataLocally != null)
            {
                RequestL1DataLocally(msg);
            }
        }

        public void CommunicationManager_UnSubscribeL1DataLocally(UnsubscribeL1EventDataEventArgs msg)
        {
            if (UnsubscribeL1EventDataLocally != null)
            {
                UnsubscribeL1EventDataLocally(msg);
            }
        }

        public void CommunicationManager_RequestL2DataLocally(HandleL2EventDataEventArgs msg)
        {
            if (RequestL2DataLocally != null)
            {
                RequestL2DataLocally(msg);
            }
        }

        public void CommunicationManager_UnSubscribeL2DataLocally(UnsubscribeL2EventDataEventArgs msg)
        {
            if (UnsubscribeL2EventDataLocally != null)
            {
                UnsubscribeL2EventDataLocally (msg);
            }
        }

        /// <summary>
        /// L1 and L2 payloads arrive as plain strings and are passed on unparsed.
        /// </summary>
        public void CommunicationManager_OnL1DataLocally(string msg)
        {
            if (L1DataLocally != null)
            {
                L1DataLocally(msg);
            }
        }

        public void CommunicationManager_OnL2DataLocally(string msg)
        {
            if (L2DataLocally != null)
            {
                L2DataLocally(msg);
            }
        }
       

        public void CommunicationManager_OnAccountStatusUpdate(HandleAccountsUpdateEventArgs args)
        {
            if (AccountStatusUpdateLocally != null)
            {
                AccountStatusUpdateLocally(args);
            }
        }

        public void CommunicationManager_OnOrderCancel(HandleOrderDataEventArgs args)
        {
            if (OrderCancelLocally != null)
            {
                OrderCancelLocally(args);
            }
        }

        public void CommunicationManager_OnOrderUpdate(HandleOrderDataEventArgs args)
        {
            if (OrderUpdateLocally != null)
            {
                OrderUpdateLocally(args);
            }
        }
        public void CommunicationManager_OnOrderCreate(HandleOrderDataEventArgs args)
        {
            if (OrderCreateLocally != null)
            {
                OrderCreateLocally(args);
            }
        }

        /// <summary>
        /// Passes the whole list together with its ocoId, so subscribers receive the linked orders
        /// in one call rather than one call per order.
        /// </summary>
        public void CommunicationManager_OnOrderCreateOCO(System.Collections.Generic.List<HandleOrderDataEventArgs> args, string ocoId)
        {
            if (OrderCreateOCOLocally != null)
            {
                OrderCreateOCOLocally(args, ocoId);
            }
        }

        /// <summary>
        /// Returning null gives this MarshalByRefObject an unlimited remoting lease, so the service
        /// can keep calling back into the wrapper for the life of the process instead of failing
        /// once a default lease expires.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }

        /// <summary>
        /// The URL is stored in the shared field before delegating, so both the subclass hook and
        /// the later CreateCommChannelCore see it.
        /// </summary>
        public void ConfigureCommChannel(string RemoteObjectURL, string Platform)
        {
            remoteObjectURL = RemoteObjectURL;
            ConfigureCommChannelCore(RemoteObjectURL, Platform);
        }

        protected abstract void ConfigureCommChannelCore(string RemoteObjectURL, string Platform);


        /// <summary>
        /// Creates the channel and attaches the handlers; false when the handlers could not be
        /// attached, e.g. while the service is unreachable.
        /// </summary>
        public bool CreateCommChannel()
        {
            // Set before the channel is built, so that only a failed attach, which clears the
            // flag, makes this method return false.
            isConnected = true;
            CommunicationManager = CreateCommChannelCore();
            // Runs the attach step again through the base-class type check; the remoting subclass
            // removes each handler before adding it.
            ResetCommunicationManager();

            return isConnected;
        }

        protected abstract IJTCommunicationService CreateCommChannelCore();

        /// <summary>
        /// reseting communicationManager
        /// </summary>
        public void ResetCommunicationManager()
        {
            // Services that do not expose outbound events skip attaching entirely. An is-test on
            // null already yields false, so the null check adds no extra case.
            if (m_CommunicationManager != null && m_CommunicationManager is IJTCommunicationOutboundEvents)
            {
                IJTCommunicationOutboundEvents outBoundEvent = m_CommunicationManager as IJTCommunicationOutboundEvents;
                ResetCommunicationManagerCore(outBoundEvent);

            }

        }


        protected abstract void ResetCommunicationManagerCore(IJTCommunicationOutboundEvents outBoundEvent);

        /// <summary>
        /// Detaches this wrapper's handlers from the service, so that it stops calling back into
        /// the disposed wrapper, and drops the channel.
        /// </summary>
        public void Dispose()
        {
            // Cleared first so that IsConnected reads false whatever the detach below does.
            IsConnected = false;
            IJTCommunicationOutboundEvents outBoundEvent = m_CommunicationManager as IJTCommunicationOutboundEvents;
            if (outBoundEvent != null)
            {
                // Any exception while detaching is swallowed, so this block never makes Dispose
                // throw.
                try
                {
                    outBoundEvent.RequestInitialization -= CommunicationManager_RequestInitializtionLocally;
                    outBoundEvent.RequestTermination -= CommunicationManager_RequestTerminationLocally;
                    outBoundEvent.OnRequsetLevel1History -= CommunicationManager_RequestLevel1HistoryLocally;
                    outBoundEvent.OnRequestBarHistory -= CommunicationManager_RequestBarHistoryLocally;
                    outBoundEvent.RequestL1Data -= CommunicationManager_RequestL1DataLocally;
                    outBoundEvent.RequestL2Data -= CommunicationManager_RequestL2DataLocally;
                    outBoundEvent.OnOrderCancel -= CommunicationManager_OnOrderCancel;
                    outBoundEvent.OnOrderUpdate -= CommunicationManager_OnOrderUpdate;
                    outBoundEvent.OnOrderCreate -= CommunicationManager_OnOrderCreate;
                    outBoundEvent.OnOrderCreateOCO -= CommunicationManager_OnOrderCreateOCO;
                }
                catch
                {
                    // The service has gone already, and with it the handlers.
                }
            }
            // Dropping the reference turns ResetCommunicationManager into a no-op until
            // CreateCommChannel sets a new proxy.
            CommunicationManager = null;

        }
    }
}
