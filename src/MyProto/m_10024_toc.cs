/*
 * Declares a protobuf-net message of six required int fields. Tags 1 to 4 match m_10024_tos, and
 * tags 5 and 6 carry two more ints that message lacks.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //请求充值记录返回结果
    [Serializable, ProtoContract(Name = @"m_10024_toc")]
    public class m_10024_toc : IExtensible
    {
        private int _roomId;

        [ProtoMember(1, IsRequired = true, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private int _tableId;

        [ProtoMember(2, IsRequired = true, Name = @"tableId", DataFormat = DataFormat.TwosComplement)]
        public int tableId
        {
            get { return _tableId; }
            set { _tableId = value; }
        }
        private int _seat_index;

        [ProtoMember(3, IsRequired = true, Name = @"seat_index", DataFormat = DataFormat.TwosComplement)]
        public int seat_index
        {
            get { return _seat_index; }
            set { _seat_index = value; }
        }
        private int _player_id;

        [ProtoMember(4, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _gun_lv;

        /// <summary>
        /// Required, so even a level of 0 appears as 0x28 0x00.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"gun_lv", DataFormat = DataFormat.TwosComplement)]
        public int gun_lv
        {
            get { return _gun_lv; }
            set { _gun_lv = value; }
        }
        private int _recharge_money;

        /// <summary>
        /// Limited to the int range, -2147483648 to 2147483647. The maximum encodes as key 0x30
        /// plus five varint bytes, and any negative amount as key plus ten bytes.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"recharge_money", DataFormat = DataFormat.TwosComplement)]
        public int recharge_money
        {
            get { return _recharge_money; }
            set { _recharge_money = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Protobuf-net reaches the extension store only through this explicit interface method,
        /// which creates it lazily when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
