/*
 * Declares a message of two required integers and an unpacked repeated integer list under tag 3,
 * with an extension object for undeclared tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10033_toc")]
    public class m_10033_toc : IExtensible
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
        /// Each entry is written with key byte 0x18, so [1, 2] writes 0x18 0x01 0x18 0x02. The list
        /// is never null, and decoding adds to it.
        /// </summary>
        private readonly List<int> _szfish_id = new List<int>();

        [ProtoMember(3, Name = @"szfish_id", DataFormat = DataFormat.TwosComplement)]
        public List<int> szfish_id
        {
            get { return _szfish_id; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
