/*
 * Declares one protobuf-net message, m_519_toc, a flat record of fifteen required fields at tags 1
 * to 15. Its fields are ints and longs sent as varints, plus bool flags. Because every member is
 * required, all fifteen are written on each serialization even when they hold zero or false. Every
 * key fits in one byte, since no tag goes above 15. The extension slot at the end keeps any field
 * this class does not declare.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_519_toc")]
    public partial class m_519_toc : global::ProtoBuf.IExtensible
    {
        public m_519_toc()
        {
        }

        /// <summary>
        /// Tag 1 is key byte 0x08 followed by the varint value, so a level of 30 is the two bytes
        /// 0x08 0x1E.
        /// </summary>
        private int _level;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _vip;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
        /// <summary>
        /// The longs at tags 3 to 5 use 64-bit varints. A value such as 300 takes two bytes, and
        /// any negative value takes ten.
        /// </summary>
        private long _experience;

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long experience
        {
            get { return _experience; }
            set { _experience = value; }
        }
        private long _gold;

        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private long _diamonds;

        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"diamonds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long diamonds
        {
            get { return _diamonds; }
            set { _diamonds = value; }
        }
        private int _lottery;

        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lottery
        {
            get { return _lottery; }
            set { _lottery = value; }
        }
        /// <summary>
        /// Tags 7 to 12 are bools, each encoded as its key byte plus a single 0 or 1 byte. Because
        /// they are required, a false value still costs those two bytes.
        /// </summary>
        private bool _is_third_pay;

        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"is_third_pay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_third_pay
        {
            get { return _is_third_pay; }
            set { _is_third_pay = value; }
        }
        private bool _ios_official;

        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"ios_official", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool ios_official
        {
            get { return _ios_official; }
            set { _ios_official = value; }
        }
        private bool _weixin_weifutong_h5;

        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"weixin_weifutong_h5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool weixin_weifutong_h5
        {
            get { return _weixin_weifutong_h5; }
            set { _weixin_weifutong_h5 = value; }
        }
        private bool _weixin_weifutong_h5_open;

        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"weixin_weifutong_h5_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool weixin_weifutong_h5_open
        {
            get { return _weixin_weifutong_h5_open; }
            set { _weixin_weifutong_h5_open = value; }
        }
        private bool _zhifubao_official;

        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"zhifubao_official", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool zhifubao_official
        {
            get { return _zhifubao_official; }
            set { _zhifubao_official = value; }
        }
        private bool _zhifubao_official_open;

        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"zhifubao_official_open", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool zhifubao_official_open
        {
            get { return _zhifubao_official_open; }
            set { _zhifubao_official_open = value; }
        }
        private int _usercount;

        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"usercount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int usercount
        {
            get { return _usercount; }
            set { _usercount = value; }
        }
        private int _recharge_total;

        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"recharge_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recharge_total
        {
            get { return _recharge_total; }
            set { _recharge_total = value; }
        }
        /// <summary>
        /// This is an int, not a bool, so whatever value the other side sends is kept, not just 0
        /// or 1. Tag 15 is the highest tag whose key still fits in one byte.
        /// </summary>
        private int _is_mail_read;

        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"is_mail_read", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int is_mail_read
        {
            get { return _is_mail_read; }
            set { _is_mail_read = value; }
        }
        /// <summary>
        /// Undeclared fields land here, for example a tag 16 this class does not know, so they
        /// survive a decode and re-encode.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
