/*
 * Request to stop L2 data for a ChartSymbol, serializable by WCF and protobuf. The ProtoMember
 * numbers 1, 2, 3 and 5 are the wire keys, so changing any of them breaks peers that use the
 * current numbers.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public class UnsubscribeL2EventDataEventArgs
    {
        [DataMember]
        [ProtoMember(1)]
        public string Sender;

        [DataMember]
        [ProtoMember(2)]
        public string Routinfo;

        [DataMember]
        [ProtoMember(3)]
        public string PlatformID;

        [DataMember]
        [ProtoMember(5)]
        public string ChartSymbol;
    }
}
