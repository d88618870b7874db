/*
 * Declares a protobuf-net message of six required int fields: the four shared ids at tags 1 to 4,
 * then two more ints at tags 5 and 6. Each is read and written through its attributed property.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //玩家抽取奖品返回
    [Serializable, ProtoContract(Name = @"m_10027_toc")]
    public class m_10027_toc : IExtensible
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
        private int _lottery_score;

        /// <summary>
        /// A plain varint under key 0x28; a score of 1000 is sent as 0x28 0xE8 0x07.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"lottery_score", DataFormat = DataFormat.TwosComplement)]
        public int lottery_score
        {
            get { return _lottery_score; }
            set { _lottery_score = value; }
        }
        private int _lottery_fish;

        /// <summary>
        /// Key 0x30, which is (6 &lt;&lt; 3) | 0; because the field is required, 0 is still written
        /// as 0x30 0x00.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"lottery_fish", DataFormat = DataFormat.TwosComplement)]
        public int lottery_fish
        {
            get { return _lottery_fish; }
            set { _lottery_fish = value; }
        }
        /// <summary>
        /// Null until unknown tags appear while decoding; protobuf-net then keeps them here and
        /// writes them back on encode.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// Called by protobuf-net rather than by user code, since it is an explicit interface
        /// member.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
