/*
 * Declares a message of five required integers, a required string and one more required integer,
 * under tags 1 to 7. The first six tags match m_10016_toc exactly, so the two types differ only by
 * card_type at tag 7.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10031_toc")]
    public class m_10031_toc : IExtensible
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
        private int _er_index;

        [ProtoMember(5, IsRequired = true, Name = @"er_index", DataFormat = DataFormat.TwosComplement)]
        public int er_index
        {
            get { return _er_index; }
            set { _er_index = value; }
        }
        /// <summary>
        /// er_reason is a length-delimited UTF-8 string under key 0x32. The field starts as null
        /// until it is assigned or read.
        /// </summary>
        private string _er_reason;

        [ProtoMember(6, IsRequired = true, Name = @"er_reason", DataFormat = DataFormat.Default)]
        public string er_reason
        {
            get { return _er_reason; }
            set { _er_reason = value; }
        }
        /// <summary>
        /// card_type comes after the string here, at tag 7 with key 0x38, while m_10030_toc and
        /// m_10030_tos carry it at tag 5.
        /// </summary>
        private int _card_type;

        [ProtoMember(7, IsRequired = true, Name = @"card_type", DataFormat = DataFormat.TwosComplement)]
        public int card_type
        {
            get { return _card_type; }
            set { _card_type = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
