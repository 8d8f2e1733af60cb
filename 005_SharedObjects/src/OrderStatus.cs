/*
 * Order lifecycle states shared by WCF DataContract and protobuf serialization. Values are
 * implicit, from Undefined 0 to Converted 8. An unset field therefore reads as Undefined, and
 * inserting or reordering members shifts the protobuf numbers.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum OrderStatus
    {
        [ProtoEnum]
        [EnumMember]
        Undefined,

        [ProtoEnum]
        [EnumMember]
        Submitted,

        [ProtoEnum]
        [EnumMember]
        Placed,

        [ProtoEnum]
        [EnumMember]
        Cancelled,

        [ProtoEnum]
        [EnumMember]
        Filled,

        [ProtoEnum]
        [EnumMember]
        PartFilled,

        [ProtoEnum]
        [EnumMember]
        Pending,

        [ProtoEnum]
        [EnumMember]
        Rejected,

        [ProtoEnum]
        [EnumMember]
        Converted,
    }
}
