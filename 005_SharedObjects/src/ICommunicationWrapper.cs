/*
 * Disposable client-side wrapper around an IJTCommunicationService, which CommunicationManager
 * exposes. The Locally events reuse the delegate types of the callback operations and of the
 * inbound data, so a consumer can handle each one in-process. The inbound data covers messages,
 * raw L1/L2 strings, account status and communication status. CreateCommChannel reports success as
 * a bool, and ConfigureCommChannel takes the remote object URL and the platform.
 */
namespace SharedObjects
{
    using System;

    public interface ICommunicationWrapper : IDisposable
    {
        #region Events

        event MessageArrivedHandler MessageArrivedLocally;

        event RequestInitializationHandler RequestInitializtionLocally;

        event RequestTerminationHandler RequestTerminationLocally;

        event RequestLevel1HistoryHandler RequestLevel1HistoryLocally;

        event RequestBarHistoryHandler RequestBarHistoryLocally;

        event RequestL1EventDataHandler RequestL1DataLocally;

        event RequestL2EventDataHandler RequestL2DataLocally;

        event UnsubscribeL1EventDataHandler UnsubscribeL1EventDataLocally;

        event UnsubscribeL2EventDataHandler UnsubscribeL2EventDataLocally;

        event L1EventDataHandler L1DataLocally;

        event L2EventDataHandler L2DataLocally;

        event AccountStatusUpdateHandler AccountStatusUpdateLocally;

        event OrderCancelHandler OrderCancelLocally;

        event OrderUpdateHandler OrderUpdateLocally;

        event OrderCreateHandler OrderCreateLocally;

        event OrderCreateOCOHandler OrderCreateOCOLocally;

        event CommunicationStatusChangeHandler CommunicationStatusChangeLocally;

        #endregion Events

        IJTCommunicationService CommunicationManager { get; }

        /// <summary>
        /// It has a setter, so callers as well as the implementation can change the reported
        /// connection state.
        /// </summary>
        bool IsConnected { get; set; }

        bool CreateCommChannel();

        void ConfigureCommChannel(string RemoteObjectURL, string Platform);

        void ResetCommunicationManager();
    }
}
