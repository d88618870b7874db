/*
 * Protobuf-net message with one required int, id, as varint field 1.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_543_tos")]
    public class m_543_tos : IExtensible
    {
        private int _id;

        /// <summary>
        /// An id of 1 goes out as the two bytes 0x08 0x01.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
