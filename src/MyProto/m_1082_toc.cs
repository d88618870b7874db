/*
 * Defines a protobuf-net message with required room_id and table_id, and a repeated field 3 whose
 * entries are each a complete m_1080_toc message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1082_toc")]
    public class m_1082_toc : IExtensible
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
        /// <summary>
        /// Each entry is nested as length-prefixed bytes under key 1A. Its own fields 1 to 11
        /// therefore keep their numbers inside the entry without clashing with this message's
        /// fields 1 and 2.
        /// </summary>
        private readonly List<m_1080_toc> _v_seat_info_list = new List<m_1080_toc>();

        [ProtoMember(3, Name = @"v_seat_info_list", DataFormat = DataFormat.Default)]
        public List<m_1080_toc> v_seat_info_list
        {
            get { return _v_seat_info_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
