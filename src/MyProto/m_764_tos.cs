/*
 * Protobuf-net message with one required nick string under tag 1; fields this class does not
 * declare are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_764_tos")]
    public class m_764_tos : IExtensible
    {
        private string _nick;

        [ProtoMember(1, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
