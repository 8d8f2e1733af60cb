/*
 * Order duration for WCF and protobuf. The implicit values are Undefined 0, DAY 1 and GTC 2, so
 * unset fields read as Undefined.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum TimeInForce
    {
        [ProtoEnum]
        [EnumMember]
        Undefined,

        [ProtoEnum]
        [EnumMember]
        DAY,

        [ProtoEnum]
        [EnumMember]
        GTC,
    }
}
