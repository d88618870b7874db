/*
 * Protobuf-net message with one required integer, info, under tag 1 in plain varint form; unknown
 * fields land in the extension object.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_769_tos")]
    public class m_769_tos : IExtensible
    {
        private int _info;

        [ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = DataFormat.TwosComplement)]
        public int info
        {
            get { return _info; }
            set { _info = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
