/*
 * Declares a message of seven required integers under tags 1 to 7, and every one is written on
 * each serialization, even when 0. Tags 1 to 6 have the same names and order as in m_10013_toc. At
 * tag 7 this type has trigger_property_id, while that type continues with frozen_time and
 * szfish_id.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10012_toc")]
    public class m_10012_toc : IExtensible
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
        /// <summary>
        /// multiple is a plain varint, so 1 takes one byte after key 0x28, and 1000 takes two, 0xE8
        /// 0x07.
        /// </summary>
        private int _multiple;

        [ProtoMember(5, IsRequired = true, Name = @"multiple", DataFormat = DataFormat.TwosComplement)]
        public int multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }
        private int _gun_id;

        [ProtoMember(6, IsRequired = true, Name = @"gun_id", DataFormat = DataFormat.TwosComplement)]
        public int gun_id
        {
            get { return _gun_id; }
            set { _gun_id = value; }
        }
        /// <summary>
        /// Tag 7 is trigger_property_id here but frozen_time in m_10013_toc. The two types are not
        /// interchangeable even though their first six tags line up.
        /// </summary>
        private int _trigger_property_id;

        [ProtoMember(7, IsRequired = true, Name = @"trigger_property_id", DataFormat = DataFormat.TwosComplement)]
        public int trigger_property_id
        {
            get { return _trigger_property_id; }
            set { _trigger_property_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
