/*
 * Declares a protobuf-net message of five required int fields. Its tag 5 has the same int wire
 * type as gun_lv in m_10025_toc, so bytes from one type decode into the other, with that value
 * under a different property.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //炮塔开始升级
    [Serializable, ProtoContract(Name = @"m_10025_tos")]
    public class m_10025_tos : IExtensible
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
        private int _modification_lv;

        /// <summary>
        /// Key byte 0x28, which is (5 &lt;&lt; 3) | 0; a level of 10 travels as 0x28 0x0A, and a
        /// negative one as 0x28 followed by ten bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"modification_lv", DataFormat = DataFormat.TwosComplement)]
        public int modification_lv
        {
            get { return _modification_lv; }
            set { _modification_lv = value; }
        }
        /// <summary>
        /// Null until protobuf-net, through the method below, needs to keep unknown fields for
        /// re-encoding.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
