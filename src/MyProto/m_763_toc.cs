/*
 * Defines a protobuf-net message with eight required fields: is_succ, fail_index and fail_reason
 * in tags 1 to 3, an int hit_fish_max_earning in tag 4, a string max_snatch_treasure in tag 5, and
 * ints month_card_num, extreme_gift_bag_num and vip_num in tags 6 to 8. Ints use two's-complement
 * varints, and strings are length-prefixed UTF-8.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_763_toc")]
    public class m_763_toc : IExtensible
    {
        private bool _is_succ;

        /// <summary>
        /// Written as 0 or 1, even when false.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
        public bool is_succ
        {
            get { return _is_succ; }
            set { _is_succ = value; }
        }
        private int _fail_index;

        [ProtoMember(2, IsRequired = true, Name = @"fail_index", DataFormat = DataFormat.TwosComplement)]
        public int fail_index
        {
            get { return _fail_index; }
            set { _fail_index = value; }
        }
        private string _fail_reason;

        [ProtoMember(3, IsRequired = true, Name = @"fail_reason", DataFormat = DataFormat.Default)]
        public string fail_reason
        {
            get { return _fail_reason; }
            set { _fail_reason = value; }
        }
        /// <summary>
        /// An int, so it tops out at 2,147,483,647; a negative value takes ten bytes.
        /// </summary>
        private int _hit_fish_max_earning;

        [ProtoMember(4, IsRequired = true, Name = @"hit_fish_max_earning", DataFormat = DataFormat.TwosComplement)]
        public int hit_fish_max_earning
        {
            get { return _hit_fish_max_earning; }
            set { _hit_fish_max_earning = value; }
        }
        /// <summary>
        /// Held as a string, not a number, so it goes out length-prefixed under key 0x2A.
        /// </summary>
        private string _max_snatch_treasure;

        [ProtoMember(5, IsRequired = true, Name = @"max_snatch_treasure", DataFormat = DataFormat.Default)]
        public string max_snatch_treasure
        {
            get { return _max_snatch_treasure; }
            set { _max_snatch_treasure = value; }
        }
        private int _month_card_num;

        [ProtoMember(6, IsRequired = true, Name = @"month_card_num", DataFormat = DataFormat.TwosComplement)]
        public int month_card_num
        {
            get { return _month_card_num; }
            set { _month_card_num = value; }
        }
        private int _extreme_gift_bag_num;

        /// <summary>
        /// The key byte for tag 7 is (7 &lt;&lt; 3) | 0 = 0x38.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"extreme_gift_bag_num", DataFormat = DataFormat.TwosComplement)]
        public int extreme_gift_bag_num
        {
            get { return _extreme_gift_bag_num; }
            set { _extreme_gift_bag_num = value; }
        }
        private int _vip_num;

        /// <summary>
        /// The key byte is (8 &lt;&lt; 3) | 0 = 0x40; tags up to 15 keep one-byte keys.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"vip_num", DataFormat = DataFormat.TwosComplement)]
        public int vip_num
        {
            get { return _vip_num; }
            set { _vip_num = value; }
        }
        /// <summary>
        /// Stays null until GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
