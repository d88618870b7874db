/*
 * Wraps two required integers and a repeated list of m_10008_toc messages under tag 3. Each
 * element is written as its own length-prefixed nested message with key byte 0x1A.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10009_toc")]
    public class m_10009_toc : IExtensible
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
        /// <summary>
        /// The list is created once and has no setter, so it is never null. The serializer adds
        /// decoded elements to it, and an empty list writes nothing for tag 3.
        /// </summary>
        private readonly List<m_10008_toc> _v_gun_info_list = new List<m_10008_toc>();

        [ProtoMember(3, Name = @"v_gun_info_list", DataFormat = DataFormat.Default)]
        public List<m_10008_toc> v_gun_info_list
        {
            get { return _v_gun_info_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
