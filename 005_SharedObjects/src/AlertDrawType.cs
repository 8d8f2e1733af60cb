/*
 * Alert shapes for protobuf. Explicit values pin Circle to 0 and Rectangle to 1.
 */
namespace SharedObjects
{
    using System;
    using ProtoBuf;

    [Serializable]
    [ProtoContract]
    public enum AlertDrawType
    {
        [ProtoEnum]
        Circle = 0,

        [ProtoEnum]
        Rectangle = 1,
    }
}
