/*
 * WCF duplex callback contract. IJTCommunicationService names it as its CallbackContract, so the
 * service calls these methods on the connected client. Every operation is one-way: the service
 * does not wait for the client, and no reply or fault comes back. The parameter types match the
 * request, order and unsubscribe delegates, so each call can be passed straight to the matching
 * event.
 */
namespace SharedObjects
{
    using System.Collections.Generic;
    using System.ServiceModel;

    public interface IJTCommunicationCallBack
    {
        [OperationContract(IsOneWay = true)]
        void RequestInitialize(HandleInitializeEventArgs args);

        [OperationContract(IsOneWay = true)]
        void RequestL1(HandleL1EventDataEventArgs args);

        [OperationContract(IsOneWay = true)]
        void RequestL2(HandleL2EventDataEventArgs args);

        [OperationContract(IsOneWay = true)]
        void OrderCancel(HandleOrderDataEventArgs args);

        [OperationContract(IsOneWay = true)]
        void OrderUpdate(HandleOrderDataEventArgs args);

        [OperationContract(IsOneWay = true)]
        void OrderCreate(HandleOrderDataEventArgs args);

        /// <summary>
        /// Takes a List, so the whole OCO set and its ocoId cross the wire in one call.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void OrderCreateOCO(List<HandleOrderDataEventArgs> args, string ocoId);

        [OperationContract(IsOneWay = true)]
        void Terminate(HandleTerminateEventArgs args);

        [OperationContract(IsOneWay = true)]
        void RequestLevel1History(HandleLevel1HistoryEventArgs args);

        [OperationContract(IsOneWay = true)]
        void RequestBarHistory(HandleBarHistoryEventArgs args);

        [OperationContract(IsOneWay = true)]
        void UnSubscribeL1Data(UnsubscribeL1EventDataEventArgs args);

        [OperationContract(IsOneWay = true)]
        void UnSubscribeL2Data(UnsubscribeL2EventDataEventArgs args);
    }
}
