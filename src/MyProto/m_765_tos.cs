/*
 * Protobuf-net message carrying one required signature string under tag 1; fields the class does
 * not declare are kept in the extension object, so they survive a read and rewrite.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_765_tos")]
    public class m_765_tos : IExtensible
    {
        private string _signature;

        [ProtoMember(1, IsRequired = true, Name = @"signature", DataFormat = DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
