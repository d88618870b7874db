/*
 * Protobuf-net message pairing a dropped item with the fish that dropped it; both ids are required
 * ints. Lists of these arrive in m_10007_toc.v_fall_items and are held in CMD_S_ItemDrop.ItemList.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"fall_item_toc")]
    public class fall_item_toc : IExtensible
    {
        private int _fish_id;

        [ProtoMember(1, IsRequired = true, Name = @"fish_id", DataFormat = DataFormat.TwosComplement)]
        public int fish_id
        {
            get { return _fish_id; }
            set { _fish_id = value; }
        }
        /// <summary>
        /// Field 2 is written even when it is 0, because it is required.
        /// </summary>
        private int _items_id;

        [ProtoMember(2, IsRequired = true, Name = @"items_id", DataFormat = DataFormat.TwosComplement)]
        public int items_id
        {
            get { return _items_id; }
            set { _items_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
