/*
 * Declares three protobuf-net message contracts. m_520_tos pairs a required int with an optional
 * int that defaults to -1. m_520_toc is the largest record: required fields at tags 1 to 37, with
 * a nested plantform_switch message at tag 33, then optional fields at tags 38 to 41 that default
 * to zero and are left off the wire when zero. plantform_switch is a three-int sub-message carried
 * by m_520_toc as switch_info, and each class keeps an extension slot for undeclared fields.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    #region Messages
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_520_tos")]
    public partial class m_520_tos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The constructor leaves upgrade_test at its initializer of -1. That is the value a
        /// decoded message keeps when tag 2 is absent.
        /// </summary>
        public m_520_tos()
        {
        }
        /// <summary>
        /// This initializer must match DefaultValue(-1) on the property. protobuf-net omits tag 2
        /// when the value equals -1, and on reading it leaves the field alone when tag 2 is
        /// missing. If they disagreed, say an initializer of 0 with DefaultValue(-1), a value of -1
        /// would be dropped on write and read back as 0.
        /// </summary>
        private int _upgrade_test = -1;
        private int _ask_hall_info;

        /// <summary>
        /// A required varint at tag 1, written even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ask_hall_info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ask_hall_info
        {
            get { return _ask_hall_info; }
            set { _ask_hall_info = value; }
        }
        /// <summary>
        /// Optional, so at the default of -1 nothing is sent. Setting 7 sends key 0x10 then 0x07.
        /// Skipping the default also saves the ten bytes a -1 varint would cost.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"upgrade_test", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(-1)]
        public int upgrade_test
        {
            get { return _upgrade_test; }
            set { _upgrade_test = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"plantform_switch")]
    public partial class plantform_switch : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Each of the three required ints takes a one-byte key plus its varint. Embedded in a
        /// parent, the whole sub-message becomes one length-prefixed block, so three values of 1
        /// take six bytes inside it.
        /// </summary>
        public plantform_switch() { }

        private int _hammer_egg;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"hammer_egg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hammer_egg
        {
            get { return _hammer_egg; }
            set { _hammer_egg = value; }
        }
        private int _exchange;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"exchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exchange
        {
            get { return _exchange; }
            set { _exchange = value; }
        }
        private int _snatch_treasure;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"snatch_treasure", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int snatch_treasure
        {
            get { return _snatch_treasure; }
            set { _snatch_treasure = value; }
        }
        /// <summary>
        /// The same lazily created store for unknown fields as in the other contracts.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_520_toc")]
    public partial class m_520_toc : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds the message through this constructor. The field initializers for
        /// tags 38 to 41 therefore run first, and those values remain when the tags are absent.
        /// </summary>
        public m_520_toc()
        {
        }
        /// <summary>
        /// A required int at tag 1. Like every int here it is a varint, so small positive values
        /// take one byte after the key.
        /// </summary>
        private int _info;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// The ids and type at tags 2 and 3 are plain ints, and no range is enforced on them.
        /// </summary>
        private int _player_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _player_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"player_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int player_type
        {
            get { return _player_type; }
            set { _player_type = value; }
        }
        /// <summary>
        /// Strings at tags 4, 5 and 7 are length-prefixed UTF-8. A five-character ASCII string
        /// costs a key byte, a length byte and five data bytes, seven in all.
        /// </summary>
        private string _account;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string account
        {
            get { return _account; }
            set { _account = value; }
        }
        private string _nick_name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string nick_name
        {
            get { return _nick_name; }
            set { _nick_name = value; }
        }
        /// <summary>
        /// An int at tag 6, sent as a varint whether or not it is 0.
        /// </summary>
        private int _portrait_id;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"portrait_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int portrait_id
        {
            get { return _portrait_id; }
            set { _portrait_id = value; }
        }
        private string _phone_num;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string phone_num
        {
            get { return _phone_num; }
            set { _phone_num = value; }
        }
        private int _level;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _vip;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
        private long _experience;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long experience
        {
            get { return _experience; }
            set { _experience = value; }
        }
        private long _gold;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        /// <summary>
        /// Tag 12 is a long independent of gold at tag 11. The class keeps no relation between the
        /// two values.
        /// </summary>
        private long _gold_pretender;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"gold_pretender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long gold_pretender
        {
            get { return _gold_pretender; }
            set { _gold_pretender = value; }
        }
        private long _diamonds;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"diamonds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long diamonds
        {
            get { return _diamonds; }
            set { _diamonds = value; }
        }
        /// <summary>
        /// An int at tag 14, while lottery_score at tag 18 is a separate long. The two are encoded
        /// and read independently.
        /// </summary>
        private int _lottery;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lottery
        {
            get { return _lottery; }
            set { _lottery = value; }
        }
        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122.
        /// </summary>
        private string _qq_num;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"qq_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string qq_num
        {
            get { return _qq_num; }
            set { _qq_num = value; }
        }
        /// <summary>
        /// This is the first member past tag 15. Its key, (16 &lt;&lt; 3) | 2 = 130, needs two
        /// varint bytes, as do the keys of every later tag up to 41.
        /// </summary>
        private string _we_chat_num;
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"we_chat_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string we_chat_num
        {
            get { return _we_chat_num; }
            set { _we_chat_num = value; }
        }
        /// <summary>
        /// Kept as a string, so any text the other side sends is accepted unchanged.
        /// </summary>
        private string _channel_id;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }
        private long _lottery_score;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"lottery_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long lottery_score
        {
            get { return _lottery_score; }
            set { _lottery_score = value; }
        }
        private int _kill_lottery_fish;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"kill_lottery_fish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int kill_lottery_fish
        {
            get { return _kill_lottery_fish; }
            set { _kill_lottery_fish = value; }
        }
        /// <summary>
        /// recharge_state, first_recharge_finish, if_renamed and the other status members up to tag
        /// 37 are plain ints. The class accepts any value the other side sends and enforces no
        /// range.
        /// </summary>
        private int _recharge_state;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"recharge_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recharge_state
        {
            get { return _recharge_state; }
            set { _recharge_state = value; }
        }
        private int _first_recharge_finish;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"first_recharge_finish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int first_recharge_finish
        {
            get { return _first_recharge_finish; }
            set { _first_recharge_finish = value; }
        }
        /// <summary>
        /// A string at tag 22, stored as received with no check of its form.
        /// </summary>
        private string _headimgurl;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string headimgurl
        {
            get { return _headimgurl; }
            set { _headimgurl = value; }
        }
        private int _mining_state;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"mining_state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mining_state
        {
            get { return _mining_state; }
            set { _mining_state = value; }
        }
        private string _signature;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        private int _if_renamed;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"if_renamed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int if_renamed
        {
            get { return _if_renamed; }
            set { _if_renamed = value; }
        }
        private int _vip_num;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"vip_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vip_num
        {
            get { return _vip_num; }
            set { _vip_num = value; }
        }
        private int _today_aready_sign_in;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"today_aready_sign_in", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int today_aready_sign_in
        {
            get { return _today_aready_sign_in; }
            set { _today_aready_sign_in = value; }
        }
        private int _if_buy_every_day_gift_bag;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"if_buy_every_day_gift_bag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int if_buy_every_day_gift_bag
        {
            get { return _if_buy_every_day_gift_bag; }
            set { _if_buy_every_day_gift_bag = value; }
        }
        /// <summary>
        /// Declared here as int, the same type m_519_toc uses for its recharge_total at tag 14. The
        /// tag numbers differ between the two messages.
        /// </summary>
        private int _recharge_total;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"recharge_total", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recharge_total
        {
            get { return _recharge_total; }
            set { _recharge_total = value; }
        }
        private int _condition;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        private int _residue_num;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"residue_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int residue_num
        {
            get { return _residue_num; }
            set { _residue_num = value; }
        }
        private int _external_id;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"external_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int external_id
        {
            get { return _external_id; }
            set { _external_id = value; }
        }
        /// <summary>
        /// A nested message at tag 33, whose two-byte key is (33 &lt;&lt; 3) | 2 = 266, followed by
        /// the sub-message length and bytes. The field starts as null and the constructor does not
        /// create one, so a new m_520_toc has no switch_info until it is assigned or decoded.
        /// </summary>
        private plantform_switch _switch_info;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"switch_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public plantform_switch switch_info
        {
            get { return _switch_info; }
            set { _switch_info = value; }
        }
        private int _audit;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"audit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int audit
        {
            get { return _audit; }
            set { _audit = value; }
        }
        private int _novice_guide;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name = @"novice_guide", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int novice_guide
        {
            get { return _novice_guide; }
            set { _novice_guide = value; }
        }
        private int _logon_num;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name = @"logon_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int logon_num
        {
            get { return _logon_num; }
            set { _logon_num = value; }
        }
        /// <summary>
        /// Tag 37 is the last required member, and every member after it is optional.
        /// </summary>
        private int _get_phone_card_status;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name = @"get_phone_card_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int get_phone_card_status
        {
            get { return _get_phone_card_status; }
            set { _get_phone_card_status = value; }
        }
        /// <summary>
        /// DefaultValue(default(int)) is 0, so protobuf-net skips tag 38 when bullet_speed is 0,
        /// and a missing tag reads back as 0. A zero and an absent value are therefore the same. A
        /// speed of 3 is sent as key bytes 0xB0 0x02 followed by 0x03.
        /// </summary>
        private int _bullet_speed = default(int);
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name = @"bullet_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bullet_speed
        {
            get { return _bullet_speed; }
            set { _bullet_speed = value; }
        }
        /// <summary>
        /// An optional long at tag 39 with a default of 0. A non-zero value is sent as a varint
        /// that grows with the value, so any ten-digit number needs five bytes.
        /// </summary>
        private long _created_timestamp = default(long);
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name = @"created_timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long created_timestamp
        {
            get { return _created_timestamp; }
            set { _created_timestamp = value; }
        }

        /// <summary>
        /// Follows the same zero-default rule as tags 38 and 39: a new_user of 0 is not written,
        /// and a missing tag 40 reads back as 0.
        /// </summary>
        private int _new_user = default(int);
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name = @"new_user", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int new_user
        {
            get { return _new_user; }
            set { _new_user = value; }
        }

        /// <summary>
        /// Tag 41 is the highest declared tag. A higher tag from the other side goes into the
        /// extension object below instead of being lost.
        /// </summary>
        private int _customer_services = default(int);
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"customer_services", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int customer_services
        {
          get { return _customer_services; }
          set { _customer_services = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion Message
}
