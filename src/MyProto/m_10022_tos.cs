/*
 * Declares a protobuf-net message with the same five required int fields and tags as m_10022_toc;
 * m_10023_toc repeats them and adds a string at tag 6.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    //放下小怪蛋
    [Serializable, ProtoContract(Name = @"m_10022_tos")]
    public class m_10022_tos : IExtensible
    {
        private int _roomId;

        /// <summary>
        /// The Name setting affects only generated schema; the wire key is the tag, so renaming a
        /// property leaves its encoded bytes unchanged.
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

        /// <summary>
        /// Because the field is required, seat 0 is still written as 0x18 0x00 rather than skipped;
        /// that is (3 &lt;&lt; 3) | 0 followed by the value.
        /// </summary>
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

        [ProtoMember(5, IsRequired = true, Name = @"little_gun_id", DataFormat = DataFormat.TwosComplement)]
        public int little_gun_id
        {
            get { return _little_gun_id; }
            set { _little_gun_id = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// Passing createIfMissing false returns the current store, or null if none has been made.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
