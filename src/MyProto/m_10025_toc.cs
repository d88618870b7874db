/*
 * Declares a protobuf-net message of five required int fields, tags 1 to 5, matching tags 1 to 5
 * of m_10020_toc, m_10021_toc and m_10024_toc.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //炮塔开始升级
    [Serializable, ProtoContract(Name = @"m_10025_toc")]
    public class m_10025_toc : IExtensible
    {
        private int _roomId;

        /// <summary>
        /// Required, so a room id of 0 is still written, as 0x08 0x00.
        /// </summary>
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
        /// Encoded as a plain varint under key 0x28: level 3 becomes 0x28 0x03, and level 200
        /// becomes 0x28 0xC8 0x01.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"gun_lv", DataFormat = DataFormat.TwosComplement)]
        public int gun_lv
        {
            get { return _gun_lv; }
            set { _gun_lv = value; }
        }
        /// <summary>
        /// A lazily created holder for fields this class does not declare.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
