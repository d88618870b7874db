/*
 * Protobuf-net message reporting a capture at a table: the seat and player, the gun and its level,
 * the gold won and the multiple, a trigger property, the ids of the fish taken, the items they
 * dropped and a total gold value. Ten scalar fields are required and written on every encode. The
 * two repeated lists start empty with the object and decoding appends into them, so neither is
 * ever null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10007_toc")]
    public class m_10007_toc : IExtensible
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
        private int _seat_id;

        [ProtoMember(3, IsRequired = true, Name = @"seat_id", DataFormat = DataFormat.TwosComplement)]
        public int seat_id
        {
            get { return _seat_id; }
            set { _seat_id = value; }
        }
        private int _player_id;

        [ProtoMember(4, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        /// <summary>
        /// The gold for this capture is an int, while total_gold in field 12 is a long;
        /// CMD_S_FishCaptured.dwTotalGoldValue is an int too.
        /// </summary>
        private int _gold;

        [ProtoMember(5, IsRequired = true, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public int gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private int _gun_id;

        [ProtoMember(6, IsRequired = true, Name = @"gun_id", DataFormat = DataFormat.TwosComplement)]
        public int gun_id
        {
            get { return _gun_id; }
            set { _gun_id = value; }
        }
        /// <summary>
        /// Gun id and gun level travel as separate fields, so both must be set for the message to
        /// describe the shot.
        /// </summary>
        private int _gun_lv;

        [ProtoMember(7, IsRequired = true, Name = @"gun_lv", DataFormat = DataFormat.TwosComplement)]
        public int gun_lv
        {
            get { return _gun_lv; }
            set { _gun_lv = value; }
        }
        private int _multiple;

        [ProtoMember(8, IsRequired = true, Name = @"multiple", DataFormat = DataFormat.TwosComplement)]
        public int multiple
        {
            get { return _multiple; }
            set { _multiple = value; }
        }
        private int _trigger_property;

        [ProtoMember(9, IsRequired = true, Name = @"trigger_property", DataFormat = DataFormat.TwosComplement)]
        public int trigger_property
        {
            get { return _trigger_property; }
            set { _trigger_property = value; }
        }
        /// <summary>
        /// A repeated field that isn't required, so a capture with no fish leaves this list empty
        /// rather than null.
        /// </summary>
        private readonly List<int> _szfish_id = new List<int>();

        [ProtoMember(10, Name = @"szfish_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> szfish_id
        {
            get { return _szfish_id; }
        }
        /// <summary>
        /// Each element is a nested fall_item_toc message. DataFormat.Default writes it
        /// length-prefixed under tag 11.
        /// </summary>
        private readonly List<fall_item_toc> _v_fall_items = new List<fall_item_toc>();

        [ProtoMember(11, Name = @"v_fall_items", DataFormat = DataFormat.Default)]
        public List<fall_item_toc> v_fall_items
        {
            get { return _v_fall_items; }
        }
        /// <summary>
        /// Field numbers, not declaration order, decide where this value sits on the wire. The long
        /// type holds totals beyond int range.
        /// </summary>
        private long _total_gold;

        [ProtoMember(12, IsRequired = true, Name = @"total_gold", DataFormat = DataFormat.TwosComplement)]
        public long total_gold
        {
            get { return _total_gold; }
            set { _total_gold = value; }
        }
        /// <summary>
        /// Starts null and holds any fields this contract doesn't know, so they survive
        /// re-encoding.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
