/*
 * Protobuf-net message with one required long, mail_index, as varint field 1.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_751_tos")]
    public class m_751_tos : IExtensible
    {
        private long _mail_index;

        /// <summary>
        /// TwosComplement on a long gives the int64 varint, so a negative value takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"mail_index", DataFormat = DataFormat.TwosComplement)]
        public long mail_index
        {
            get { return _mail_index; }
            set { _mail_index = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
