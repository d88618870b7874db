/*
 * Declares a protobuf-net message whose tags 1 to 5 are the same int fields as in m_10020_toc,
 * while tag 6 carries a string where that message carries an int.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //抽取铜币返回结果
    [Serializable, ProtoContract(Name = @"m_10021_toc")]
    public class m_10021_toc : IExtensible
    {
        private int _roomId;

        /// <summary>
        /// TwosComplement sends a plain varint: 5 is the single byte 0x05, 300 is 0xAC 0x02, and a
        /// negative such as -1 takes ten bytes.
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

        [ProtoMember(5, IsRequired = true, Name = @"gun_lv", DataFormat = DataFormat.TwosComplement)]
        public int gun_lv
        {
            get { return _gun_lv; }
            set { _gun_lv = value; }
        }
        private string _er_reason;

        /// <summary>
        /// Sent as a length-prefixed UTF-8 string under key byte 0x32, which is (6 &lt;&lt; 3) | 2;
        /// the text "no" goes out as 0x32 0x02 0x6E 0x6F.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"er_reason", DataFormat = DataFormat.Default)]
        public string er_reason
        {
            get { return _er_reason; }
            set { _er_reason = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// The explicit implementation keeps this hook off the public members; protobuf-net calls
        /// it to store and replay unknown fields.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
