/*
 * Declares a protobuf-net message of seven required int fields: four ids at tags 1 to 4, then
 * three more ints at tags 5 to 7, all sent as plain varints.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //抽奖返回
    [Serializable, ProtoContract(Name = @"m_10028_toc")]
    public class m_10028_toc : IExtensible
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
        private int _lottery;

        /// <summary>
        /// A negative value here takes ten bytes on the wire, since TwosComplement sign-extends it.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"lottery", DataFormat = DataFormat.TwosComplement)]
        public int lottery
        {
            get { return _lottery; }
            set { _lottery = value; }
        }
        private int _diamonds;

        /// <summary>
        /// Key 0x30; as with every field here, a 0 is still written because IsRequired is set.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"diamonds", DataFormat = DataFormat.TwosComplement)]
        public int diamonds
        {
            get { return _diamonds; }
            set { _diamonds = value; }
        }
        private int _gold;

        /// <summary>
        /// Tag 7 is keyed by 0x38, which is (7 &lt;&lt; 3) | 0; an amount of 50000 becomes 0x38
        /// 0xD0 0x86 0x03.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// Unknown fields are stored here during decode and written back on encode.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
