/*
 * OCO handling modes for WCF and protobuf. Values are implicit, from Undefined 0 to ClientSide 4,
 * so reordering the members changes the wire numbers.
 */
namespace SharedObjects
{
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;
    
    [Serializable]
    [DataContract]
    [ProtoContract]
    public enum OCOType
    {
        [ProtoEnum]
        [EnumMember]
        Undefined,

        [ProtoEnum]
        [EnumMember]
        FOCCA,

        [ProtoEnum]
        [EnumMember]
        FCA,

        [ProtoEnum]
        [EnumMember]
        CCA,

        [ProtoEnum]
        [EnumMember]
        ClientSide,
    }
}
