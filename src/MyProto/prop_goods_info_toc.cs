/*
 * Protobuf-net message describing one prop: an int id, three 64-bit fields for type, action and
 * status, an int count and an int remaining time, all required under tags 1 to 6.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"prop_goods_info_toc")]
    public class prop_goods_info_toc : IExtensible
    {
        private int _prop_id;

        [ProtoMember(1, IsRequired = true, Name = @"prop_id", DataFormat = DataFormat.TwosComplement)]
        public int prop_id
        {
            get { return _prop_id; }
            set { _prop_id = value; }
        }
        /// <summary>
        /// Tags 2, 3 and 5 are 64-bit longs, unlike the int id, count and remaining time, so only
        /// they can hold values above 2,147,483,647.
        /// </summary>
        private long _prop_type;

        [ProtoMember(2, IsRequired = true, Name = @"prop_type", DataFormat = DataFormat.TwosComplement)]
        public long prop_type
        {
            get { return _prop_type; }
            set { _prop_type = value; }
        }
        /// <summary>
        /// With TwosComplement a long is also written as a plain varint, so -1 costs ten bytes, the
        /// same as for an int.
        /// </summary>
        private long _prop_action;

        [ProtoMember(3, IsRequired = true, Name = @"prop_action", DataFormat = DataFormat.TwosComplement)]
        public long prop_action
        {
            get { return _prop_action; }
            set { _prop_action = value; }
        }
        private int _prop_num;

        [ProtoMember(4, IsRequired = true, Name = @"prop_num", DataFormat = DataFormat.TwosComplement)]
        public int prop_num
        {
            get { return _prop_num; }
            set { _prop_num = value; }
        }
        private long _prop_status;

        [ProtoMember(5, IsRequired = true, Name = @"prop_status", DataFormat = DataFormat.TwosComplement)]
        public long prop_status
        {
            get { return _prop_status; }
            set { _prop_status = value; }
        }
        /// <summary>
        /// No unit is stated for the remaining time in this class; the reader must use the unit the
        /// sender writes.
        /// </summary>
        private int _residue_time;

        [ProtoMember(6, IsRequired = true, Name = @"residue_time", DataFormat = DataFormat.TwosComplement)]
        public int residue_time
        {
            get { return _residue_time; }
            set { _residue_time = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
