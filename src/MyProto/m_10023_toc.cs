/*
 * Declares a protobuf-net message of five required int fields plus a required string at tag 6.
 * Tags 1 to 5 match m_10022_tos and m_10022_toc, so the shared fields decode the same way.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //放下小怪蛋返回的结果
    [Serializable, ProtoContract(Name = @"m_10023_toc")]
    public class m_10023_toc : IExtensible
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
        private int _little_gun_id;

        /// <summary>
        /// Negative ids cost ten bytes under TwosComplement because the varint carries the int
        /// sign-extended to 64 bits; positive ids below 128 take one byte.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"little_gun_id", DataFormat = DataFormat.TwosComplement)]
        public int little_gun_id
        {
            get { return _little_gun_id; }
            set { _little_gun_id = value; }
        }
        private string _er_reason;

        /// <summary>
        /// Wire type 2 is length-delimited: key 0x32 is followed by the UTF-8 byte count and then
        /// the bytes, so a three-byte text takes five bytes in all.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"er_reason", DataFormat = DataFormat.Default)]
        public string er_reason
        {
            get { return _er_reason; }
            set { _er_reason = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields from decoding so they are written back out on re-encode.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
