/*
 * Protobuf-net message that declares no fields. Any data received lands in the extension object
 * and survives re-encoding.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"club_member_info")]
    public class club_member_info : IExtensible
    {
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
