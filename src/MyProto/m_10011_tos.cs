/*
 * Declares a message of six required integers under tags 1 to 6, plus an extension object that
 * keeps any undeclared tags met while reading. Several names match m_10008_toc, but this type has
 * no player_id, so each gun field sits one tag lower than it does there.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10011_tos")]
    public class m_10011_tos : IExtensible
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
        /// <summary>
        /// Tag 4 carries gun_id here but player_id in m_10008_toc. Both are varints, so bytes of
        /// one type read as the other decode without complaint and put values into the wrong
        /// properties.
        /// </summary>
        private int _gun_id;

        [ProtoMember(4, IsRequired = true, Name = @"gun_id", DataFormat = DataFormat.TwosComplement)]
        public int gun_id
        {
            get { return _gun_id; }
            set { _gun_id = value; }
        }
        private int _gun_lv;

        [ProtoMember(5, IsRequired = true, Name = @"gun_lv", DataFormat = DataFormat.TwosComplement)]
        public int gun_lv
        {
            get { return _gun_lv; }
            set { _gun_lv = value; }
        }
        /// <summary>
        /// little_gun_id is tag 6 here and tag 7 in m_10008_toc. A value of 5 is written as 0x30
        /// 0x05.
        /// </summary>
        private int _little_gun_id;

        [ProtoMember(6, IsRequired = true, Name = @"little_gun_id", DataFormat = DataFormat.TwosComplement)]
        public int little_gun_id
        {
            get { return _little_gun_id; }
            set { _little_gun_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
