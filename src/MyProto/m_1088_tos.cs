/*
 * Defines a protobuf-net message of three required integers, room_id, table_id and seat_index, as
 * fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1088_tos")]
    public class m_1088_tos : IExtensible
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

        /// <summary>
        /// seat_index has no range check here, so any int, including a negative one, is accepted
        /// and sent. A value of -1 takes ten bytes after key 18, and 0 is still written as 18 00.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"seat_index", DataFormat = DataFormat.TwosComplement)]
        public int seat_index
        {
            get { return _seat_index; }
            set { _seat_index = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
