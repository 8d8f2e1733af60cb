/*
 * Level 1 quote kinds for WCF and protobuf. There is no Undefined member, so Trade is 0 and an
 * unset field reads as Trade.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum L1Type
    {
        [ProtoEnum]
        [EnumMember]
        Trade,

        [ProtoEnum]
        [EnumMember]
        Ask,

        [ProtoEnum]
        [EnumMember]
        Bid,
    }
}
