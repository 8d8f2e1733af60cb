/*
 * Order types for WCF and protobuf. Values are implicit, from Undefined 0 to Auto 5, so an unset
 * field reads as Undefined and member order fixes the wire numbers.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum OrderType
    {
        [ProtoEnum]
        [EnumMember]
        Undefined,

        [ProtoEnum]
        [EnumMember]
        Limit,

        [ProtoEnum]
        [EnumMember]
        Stop,

        [ProtoEnum]
        [EnumMember]
        Market,

        [ProtoEnum]
        [EnumMember]
        StopLimit,

        [ProtoEnum]
        [EnumMember]
        Auto,
    }

}
