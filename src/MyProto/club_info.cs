/*
 * Protobuf-net message with no declared fields. Whatever the sender includes is kept only in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"club_info")]
    public class club_info : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
