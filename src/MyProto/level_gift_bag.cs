/*
 * Protobuf-net message with no declared fields. Anything the sender includes is kept in the
 * extension object.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"level_gift_bag")]
    public class level_gift_bag : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
