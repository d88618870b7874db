/*
 * Protobuf-net message with no declared fields, so it serializes to zero bytes unless unknown
 * fields were kept from a read.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_542_tos")]
    public class m_542_tos : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
