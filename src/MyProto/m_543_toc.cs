/*
 * Defines a protobuf-net message with a required int reason_index in field 1, a required string
 * reason_str in field 2, and a repeated list of prop_goods_info_toc sub-messages in field 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_543_toc")]
    public class m_543_toc : IExtensible
    {
        private int _reason_index;

        [ProtoMember(1, IsRequired = true, Name = @"reason_index", DataFormat = DataFormat.TwosComplement)]
        public int reason_index
        {
            get { return _reason_index; }
            set { _reason_index = value; }
        }
        private string _reason_str;

        [ProtoMember(2, IsRequired = true, Name = @"reason_str", DataFormat = DataFormat.Default)]
        public string reason_str
        {
            get { return _reason_str; }
            set { _reason_str = value; }
        }
        /// <summary>
        /// Never null. Deserialization appends each field-3 entry here, and each entry is written
        /// separately under key byte 0x1A.
        /// </summary>
        private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();

        /// <summary>
        /// With no items, no field-3 bytes are written.
        /// </summary>
        [ProtoMember(3, Name = @"prop_list", DataFormat = DataFormat.Default)]
        public List<prop_goods_info_toc> prop_list
        {
            get { return _prop_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
