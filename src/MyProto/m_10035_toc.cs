/*
 * Declares a message of three required integers under tags 1 to 3, with the same tags and types as
 * m_10010_toc.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10035_toc")]
    public class m_10035_toc : IExtensible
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
        /// scence_id is required, so 0 is written as 0x18 0x00. Bytes from m_10010_toc fill this
        /// property from the same tag.
        /// </summary>
        private int _scence_id;

        [ProtoMember(3, IsRequired = true, Name = @"scence_id", DataFormat = DataFormat.TwosComplement)]
        public int scence_id
        {
            get { return _scence_id; }
            set { _scence_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
