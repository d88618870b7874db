/*
 * Declares a protobuf-net message with six required int fields, tags 1 to 6. The setters store any
 * int as given, negatives included, with no checks.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //抽取铜币
    [Serializable, ProtoContract(Name = @"m_10020_toc")]
    public class m_10020_toc : IExtensible
    {
        private int _roomId;

        /// <summary>
        /// The wire matches fields by tag, not by Name, so renumbering breaks decoding on the other
        /// side. Tag 1 as a varint is keyed by byte 0x08, which is (1 &lt;&lt; 3) | 0.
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
        private int _diamonds;

        /// <summary>
        /// IsRequired makes protobuf-net write this field even when it is 0, so a zero value still
        /// costs two bytes, 0x30 0x00.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"diamonds", DataFormat = DataFormat.TwosComplement)]
        public int diamonds
        {
            get { return _diamonds; }
            set { _diamonds = value; }
        }
        /// <summary>
        /// Holds any fields with unknown tags found while decoding, so a later re-encode keeps
        /// them. It stays null until protobuf-net asks for it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
