/*
 * Defines a protobuf-net message with four required integers (roomId, tableId, seat_index and
 * player_id) as fields 1 to 4, and a repeated list of prop_card_toc entries as field 5. Fields
 * this class does not declare are kept in the extension object, so they survive a read followed by
 * a rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10037_toc")]
    public class m_10037_toc : IExtensible
    {
        private int _roomId;

        /// <summary>
        /// Required ints are written even when they are 0. As TwosComplement varints, a roomId of
        /// 300 becomes 08 AC 02, and a negative value takes ten bytes.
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
        /// <summary>
        /// The list is created once and has no setter, so the deserializer appends each incoming
        /// field-5 entry to it. An absent field 5 leaves the list empty, never null.
        /// </summary>
        private readonly List<prop_card_toc> _v_prop_card = new List<prop_card_toc>();

        [ProtoMember(5, Name = @"v_prop_card", DataFormat = DataFormat.Default)]
        public List<prop_card_toc> v_prop_card
        {
            get { return _v_prop_card; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
