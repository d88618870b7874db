/*
 * Defines a protobuf-net message of six required fields: room_id, table_id, seat_index and
 * player_id as fields 1 to 4, then an is_succ flag and a reason string as fields 5 and 6.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1122_toc")]
    public class m_1122_toc : IExtensible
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
        /// is_succ is field 5 here but field 2 in m_1089_toc and m_1092_toc, so the same name has a
        /// different wire number in each class. Here it is written as key 28 followed by 00 or 01.
        /// </summary>
        private bool _is_succ;

        [ProtoMember(5, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
        public bool is_succ
        {
            get { return _is_succ; }
            set { _is_succ = value; }
        }
        /// <summary>
        /// reason, as field 6, is written as key 32, then the UTF-8 length and bytes. For example,
        /// "ok" becomes 32 02 6F 6B.
        /// </summary>
        private string _reason;

        [ProtoMember(6, IsRequired = true, Name = @"reason", DataFormat = DataFormat.Default)]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
