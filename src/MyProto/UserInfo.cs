/*
 * Protobuf-net message for a player's profile: name, head icon, level and experience, VIP level,
 * coins, diamonds, vouchers and total recharge. Every field is required, so each one is written on
 * encode even when it is zero. Numbers use TwosComplement, a plain varint.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"UserInfo")]
    public class UserInfo : IExtensible
    {
        /// <summary>
        /// With no initializer, this stays null until it is set or decoded.
        /// </summary>
        private string _Name;

        [ProtoMember(1, IsRequired = true, Name = @"Name", DataFormat = DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _HeadId;

        [ProtoMember(2, IsRequired = true, Name = @"HeadId", DataFormat = DataFormat.TwosComplement)]
        public int HeadId
        {
            get { return _HeadId; }
            set { _HeadId = value; }
        }
        private int _Lv;

        [ProtoMember(3, IsRequired = true, Name = @"Lv", DataFormat = DataFormat.TwosComplement)]
        public int Lv
        {
            get { return _Lv; }
            set { _Lv = value; }
        }
        /// <summary>
        /// Experience and the three currencies are longs, while the level, VIP level and recharge
        /// amount are ints.
        /// </summary>
        private long _Exp;

        [ProtoMember(4, IsRequired = true, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private int _VipLv;

        [ProtoMember(5, IsRequired = true, Name = @"VipLv", DataFormat = DataFormat.TwosComplement)]
        public int VipLv
        {
            get { return _VipLv; }
            set { _VipLv = value; }
        }
        /// <summary>
        /// Holds totals beyond int range. CMD_PK_GG_UpdateGold stores gold as a float, which
        /// represents whole numbers exactly only up to 16,777,216.
        /// </summary>
        private long _Coins;

        [ProtoMember(6, IsRequired = true, Name = @"Coins", DataFormat = DataFormat.TwosComplement)]
        public long Coins
        {
            get { return _Coins; }
            set { _Coins = value; }
        }
        private long _Diamond;

        [ProtoMember(7, IsRequired = true, Name = @"Diamond", DataFormat = DataFormat.TwosComplement)]
        public long Diamond
        {
            get { return _Diamond; }
            set { _Diamond = value; }
        }
        private long _IndianaCards;

        [ProtoMember(8, IsRequired = true, Name = @"IndianaCards", DataFormat = DataFormat.TwosComplement)]
        public long IndianaCards
        {
            get { return _IndianaCards; }
            set { _IndianaCards = value; }
        }
        /// <summary>
        /// This is an int here, while Vip.rechargeAmount is a long, so copying from Vip needs a
        /// cast.
        /// </summary>
        private int _RechargeAmount;

        [ProtoMember(9, IsRequired = true, Name = @"RechargeAmount", DataFormat = DataFormat.TwosComplement)]
        public int RechargeAmount
        {
            get { return _RechargeAmount; }
            set { _RechargeAmount = value; }
        }
        /// <summary>
        /// Starts null and is created on demand by GetExtensionObject. It keeps fields this
        /// contract doesn't know.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
