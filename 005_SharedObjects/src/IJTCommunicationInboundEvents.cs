/*
 * Events for incoming data: messages, raw L1/L2 strings, typed L1/L2 messages, account and
 * position updates, and communication status changes.
 */
namespace SharedObjects
{
    public interface IJTCommunicationInboundEvents
    {
        #region Events

        event MessageArrivedHandler MessageArrived;

        event L1EventDataHandler OnL1Data;

        event L2EventDataHandler OnL2Data;

        event L1MessageDataHandler OnL1Message;

        event L2MessageDataHandler OnL2Message;

        event AccountStatusUpdateHandler OnAccountStatusUpdate;

        event PositionStatusUpdateHandler OnPositionStatusUpdate;

        event CommunicationStatusChangeHandler CommunicationStatusChange;

        #endregion Events
    }
}
