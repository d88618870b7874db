/*
 * Carries player_id and goods_price as required varint ints in fields 1 and 2, plus a required
 * string, sign, in field 3, under protobuf-net.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_533_toc")]
    public class m_533_toc : IExtensible
    {
        private int _player_id;

        [ProtoMember(1, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _goods_price;

        /// <summary>
        /// Field 2 with wire type 0 gives key byte (2 &lt;&lt; 3) | 0 = 0x10, followed by the price
        /// varint; for example, 100 is written as 0x10 0x64.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"goods_price", DataFormat = DataFormat.TwosComplement)]
        public int goods_price
        {
            get { return _goods_price; }
            set { _goods_price = value; }
        }
        private string _sign;

        [ProtoMember(3, IsRequired = true, Name = @"sign", DataFormat = DataFormat.Default)]
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        /// <summary>
        /// Lazily created store for unrecognised fields.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
