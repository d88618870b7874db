/*
 * Defines a protobuf-net message with one required int, price, as varint field 1; it is written
 * even when 0, as 0x08 0x00.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_540_tos")]
    public class m_540_tos : IExtensible
    {
        private int _price;

        [ProtoMember(1, IsRequired = true, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Lazily created unknown-field storage.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
