/*
 * Duplex WCF service contract that also carries protobuf attributes. Clients push messages,
 * initialization, history requests, L1/L2 data, account and position updates, resets and
 * connection changes. The service answers through IJTCommunicationCallBack, which is why
 * SessionMode.Required is set. Every operation is one-way, so senders neither block on processing
 * nor receive its faults.
 */
namespace SharedObjects
{
    using System.ServiceModel;
    using ProtoBuf;

    [ServiceContract(CallbackContract = typeof(IJTCommunicationCallBack), SessionMode = SessionMode.Required)]
    [ProtoContract]
    public interface IJTCommunicationService
    {
        /// <summary>
        /// It has no OperationContract, so it is not part of the WCF contract and stays local to
        /// the implementing object.
        /// </summary>
        string TradingPlatformID { get; set; }

        [OperationContract(IsOneWay = true)]
        void SendMessage1(string s);

        [OperationContract(IsOneWay = true)]
        void SendMessage(HandleMessageEventArgs msg);

        [OperationContract(IsOneWay = true)]
        void Initialize(HandleInitializeEventArgs args);

        [OperationContract(IsOneWay = true)]
        void Level1History(HandleLevel1HistoryEventArgs args);

        [OperationContract(IsOneWay = true)]
        void BarHistory(HandleBarHistoryEventArgs args);

        /// <summary>
        /// Sends L1 data as a raw string. SendL1Message sends a typed L1MessageEventArgs instead.
        /// </summary>
        [OperationContract(IsOneWay = true)]
        void SendL1Data(string message);

        [OperationContract(IsOneWay = true)]
        void SendL2Data(string message);

        [OperationContract(IsOneWay = true)]
        void SendL1Message(L1MessageEventArgs message);

        [OperationContract(IsOneWay = true)]
        void SendL2Message(L2MessageEventArgs message);

        [OperationContract(IsOneWay = true)]
        void SendAccountUpdate(HandleAccountsUpdateEventArgs args);

        [OperationContract(IsOneWay = true)]
        void ReSet();

        [OperationContract(IsOneWay = true)]
        void CommunicationChanged(string platformId, bool isConnected);

        [OperationContract(IsOneWay = true)]
        void SendPositionsStatusUpdate(HandlePositionsImportEventArgs args);
    }
}
