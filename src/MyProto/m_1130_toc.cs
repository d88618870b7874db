/*
 * Defines a protobuf-net message of twelve required fields, numbered 1 to 12: room_id, table_id,
 * seat_index and player_id, an is_raise_hand flag, then nick_name, portrait_id, level, vip,
 * experience, gold and lottery. These last fields match those of m_1080_toc in type and order but
 * sit one number higher, because the flag takes field 5. As a result, the two classes do not map
 * to each other field for field on the wire.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1130_toc")]
    public class m_1130_toc : IExtensible
    {
        private int _room_id;

        [ProtoMember(1, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.TwosComplement)]
        public int room_id
        {
            get { return _room_id; }
            set { _room_id = value; }
        }
        private int _table_id;

        [ProtoMember(2, IsRequired = true, Name = @"table_id", DataFormat = DataFormat.TwosComplement)]
        public int table_id
        {
            get { return _table_id; }
            set { _table_id = value; }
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
        /// The flag is a required bool at field 5, so false is sent as 28 00.
        /// </summary>
        private bool _is_raise_hand;

        [ProtoMember(5, IsRequired = true, Name = @"is_raise_hand", DataFormat = DataFormat.Default)]
        public bool is_raise_hand
        {
            get { return _is_raise_hand; }
            set { _is_raise_hand = value; }
        }
        /// <summary>
        /// nick_name goes out as key 32, the UTF-8 byte length, then the bytes. A name containing
        /// multibyte characters therefore takes more bytes than its character count.
        /// </summary>
        private string _nick_name;

        [ProtoMember(6, IsRequired = true, Name = @"nick_name", DataFormat = DataFormat.Default)]
        public string nick_name
        {
            get { return _nick_name; }
            set { _nick_name = value; }
        }
        private int _portrait_id;

        [ProtoMember(7, IsRequired = true, Name = @"portrait_id", DataFormat = DataFormat.TwosComplement)]
        public int portrait_id
        {
            get { return _portrait_id; }
            set { _portrait_id = value; }
        }
        private int _level;

        [ProtoMember(8, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _vip;

        [ProtoMember(9, IsRequired = true, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
        /// <summary>
        /// experience and gold are 64-bit varints. For example, a gold of 5000000000 is written as
        /// key 58 followed by five bytes.
        /// </summary>
        private long _experience;

        [ProtoMember(10, IsRequired = true, Name = @"experience", DataFormat = DataFormat.TwosComplement)]
        public long experience
        {
            get { return _experience; }
            set { _experience = value; }
        }
        private long _gold;

        [ProtoMember(11, IsRequired = true, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// lottery, at field 12, uses key 60. As a 32-bit int it cannot hold values beyond
        /// 2147483647, unlike gold.
        /// </summary>
        private int _lottery;

        [ProtoMember(12, IsRequired = true, Name = @"lottery", DataFormat = DataFormat.TwosComplement)]
        public int lottery
        {
            get { return _lottery; }
            set { _lottery = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
