/*
 * Defines a protobuf-net message of two required ints, pay_id and goods_price, as varint fields 1
 * and 2.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_537_tos")]
    public class m_537_tos : IExtensible
    {
        private int _pay_id;

        /// <summary>
        /// A pay_id from 0 to 127 fits in one varint byte after the 0x08 key.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"pay_id", DataFormat = DataFormat.TwosComplement)]
        public int pay_id
        {
            get { return _pay_id; }
            set { _pay_id = value; }
        }
        private int _goods_price;

        [ProtoMember(2, IsRequired = true, Name = @"goods_price", DataFormat = DataFormat.TwosComplement)]
        public int goods_price
        {
            get { return _goods_price; }
            set { _goods_price = value; }
        }
        /// <summary>
        /// Unknown-field store; it stays null until first requested.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
