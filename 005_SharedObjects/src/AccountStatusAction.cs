/*
 * Account status change kinds for WCF and protobuf messages. Values are implicit, from Undefined 0
 * to Update 4, so reordering the members changes the wire numbers.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;

    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum AccountStatusAction
    {
        [ProtoEnum]
        [EnumMember]
        Undefined,

        [ProtoEnum]
        [EnumMember]
        Add,

        [ProtoEnum]
        [EnumMember]
        All,

        [ProtoEnum]
        [EnumMember]
        Remove,

        [ProtoEnum]
        [EnumMember]
        Update,
    }
}
