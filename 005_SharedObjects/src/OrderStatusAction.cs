/*
 * Order change kinds for WCF and protobuf. The implicit values are Undefined 0, Create 1, Update 2
 * and Cancel 3, so member order is fixed on the wire.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum OrderStatusAction
    {
        [ProtoEnum]
        [EnumMember]
        Undefined,

        [ProtoEnum]
        [EnumMember]
        Create,

        [ProtoEnum]
        [EnumMember]
        Update,

        [ProtoEnum]
        [EnumMember]
        Cancel,
    }
}
