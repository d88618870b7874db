/*
 * Defines a protobuf-net message describing one table with fourteen fields, numbered 1 to 14. It
 * carries room_id, table_id, table_name, seat_count, base_bet and max_figure, then doorsill fields
 * for minimum and maximum gold and lottery values, a ticket, a user id, and begin and end times.
 * All fourteen are required, so each is serialized even when it is 0 or empty.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1105_toc")]
    public class m_1105_toc : IExtensible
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
        private string _table_name;

        [ProtoMember(3, IsRequired = true, Name = @"table_name", DataFormat = DataFormat.Default)]
        public string table_name
        {
            get { return _table_name; }
            set { _table_name = value; }
        }
        /// <summary>
        /// seat_count is sent as a plain required int; nothing in this class ties it to the length
        /// of any seat list.
        /// </summary>
        private int _seat_count;

        [ProtoMember(4, IsRequired = true, Name = @"seat_count", DataFormat = DataFormat.TwosComplement)]
        public int seat_count
        {
            get { return _seat_count; }
            set { _seat_count = value; }
        }
        private int _base_bet;

        [ProtoMember(5, IsRequired = true, Name = @"base_bet", DataFormat = DataFormat.TwosComplement)]
        public int base_bet
        {
            get { return _base_bet; }
            set { _base_bet = value; }
        }
        private int _max_figure;

        [ProtoMember(6, IsRequired = true, Name = @"max_figure", DataFormat = DataFormat.TwosComplement)]
        public int max_figure
        {
            get { return _max_figure; }
            set { _max_figure = value; }
        }
        /// <summary>
        /// Each min and max is its own field, and this class does not relate them, so min 1000 and
        /// max 500 are stored exactly as sent. Comparing these int bounds with a long gold value
        /// widens them to long in C#, so comparing 2147483647 against 5000000000 does not overflow.
        /// </summary>
        private int _doorsill_min_gold;

        [ProtoMember(7, IsRequired = true, Name = @"doorsill_min_gold", DataFormat = DataFormat.TwosComplement)]
        public int doorsill_min_gold
        {
            get { return _doorsill_min_gold; }
            set { _doorsill_min_gold = value; }
        }
        private int _doorsill_max_gold;

        [ProtoMember(8, IsRequired = true, Name = @"doorsill_max_gold", DataFormat = DataFormat.TwosComplement)]
        public int doorsill_max_gold
        {
            get { return _doorsill_max_gold; }
            set { _doorsill_max_gold = value; }
        }
        private int _doorsill_min_lottery;

        [ProtoMember(9, IsRequired = true, Name = @"doorsill_min_lottery", DataFormat = DataFormat.TwosComplement)]
        public int doorsill_min_lottery
        {
            get { return _doorsill_min_lottery; }
            set { _doorsill_min_lottery = value; }
        }
        private int _doorsill_max_lottery;

        [ProtoMember(10, IsRequired = true, Name = @"doorsill_max_lottery", DataFormat = DataFormat.TwosComplement)]
        public int doorsill_max_lottery
        {
            get { return _doorsill_max_lottery; }
            set { _doorsill_max_lottery = value; }
        }
        private int _doorsill_ticket;

        [ProtoMember(11, IsRequired = true, Name = @"doorsill_ticket", DataFormat = DataFormat.TwosComplement)]
        public int doorsill_ticket
        {
            get { return _doorsill_ticket; }
            set { _doorsill_ticket = value; }
        }
        private int _doorsill_user_id;

        /// <summary>
        /// doorsill_user_id is written even when it is 0, so a reader cannot tell an unset id from
        /// the value 0.
        /// </summary>
        [ProtoMember(12, IsRequired = true, Name = @"doorsill_user_id", DataFormat = DataFormat.TwosComplement)]
        public int doorsill_user_id
        {
            get { return _doorsill_user_id; }
            set { _doorsill_user_id = value; }
        }
        /// <summary>
        /// The begin and end times travel as strings, not numbers, and this class does not parse
        /// them, so their format is whatever the sender wrote.
        /// </summary>
        private string _doorsill_begin_time;

        [ProtoMember(13, IsRequired = true, Name = @"doorsill_begin_time", DataFormat = DataFormat.Default)]
        public string doorsill_begin_time
        {
            get { return _doorsill_begin_time; }
            set { _doorsill_begin_time = value; }
        }
        private string _doorsill_end_time;

        [ProtoMember(14, IsRequired = true, Name = @"doorsill_end_time", DataFormat = DataFormat.Default)]
        public string doorsill_end_time
        {
            get { return _doorsill_end_time; }
            set { _doorsill_end_time = value; }
        }
        /// <summary>
        /// Receives any fields beyond 1 to 14 during decoding, and they are written back out when
        /// the message is serialized.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
