/*
 * Events for outgoing requests: initialization, termination, Level 1 and bar history, L1/L2 data,
 * and order create, update, cancel and OCO. Their delegate types match the
 * IJTCommunicationCallBack parameter types.
 */
namespace SharedObjects
{
    public interface IJTCommunicationOutboundEvents
    {
        #region Events

        event RequestInitializationHandler RequestInitialization;

        event RequestTerminationHandler RequestTermination;

        event RequestLevel1HistoryHandler OnRequsetLevel1History;

        event RequestBarHistoryHandler OnRequestBarHistory;

        event RequestL1EventDataHandler RequestL1Data;

        event RequestL2EventDataHandler RequestL2Data;

        event OrderCancelHandler OnOrderCancel;

        event OrderUpdateHandler OnOrderUpdate;

        event OrderCreateHandler OnOrderCreate;

        event OrderCreateOCOHandler OnOrderCreateOCO;

        #endregion Events
    }
}
