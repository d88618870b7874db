/*
 * Defines a protobuf-net message with required room_id and table_id integers as fields 1 and 2,
 * and a repeated seat_info_in_table list as field 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1034_toc")]
    public class m_1034_toc : IExtensible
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
        /// The list is filled by appending during deserialization, one entry per field-3 occurrence
        /// in the order received. It is never null, and an empty list sends no field 3 at all.
        /// </summary>
        private readonly List<seat_info_in_table> _seat_list = new List<seat_info_in_table>();

        [ProtoMember(3, Name = @"seat_list", DataFormat = DataFormat.Default)]
        public List<seat_info_in_table> seat_list
        {
            get { return _seat_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
