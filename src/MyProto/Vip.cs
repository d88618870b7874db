/*
 * Protobuf-net message with a player's VIP level, the amount needed for the next level and the
 * amount recharged. All three are required longs encoded as plain varints, and each is written
 * even when it is zero.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"Vip")]
    public class Vip : IExtensible
    {
        /// <summary>
        /// This is a long here, but UserInfo.VipLv is an int, so copying it there needs a cast and
        /// would cut off values beyond int range.
        /// </summary>
        private long _vipLv;

        [ProtoMember(1, IsRequired = true, Name = @"vipLv", DataFormat = DataFormat.TwosComplement)]
        public long vipLv
        {
            get { return _vipLv; }
            set { _vipLv = value; }
        }
        private long _nextVipExp;

        [ProtoMember(2, IsRequired = true, Name = @"nextVipExp", DataFormat = DataFormat.TwosComplement)]
        public long nextVipExp
        {
            get { return _nextVipExp; }
            set { _nextVipExp = value; }
        }
        private long _rechargeAmount;

        [ProtoMember(3, IsRequired = true, Name = @"rechargeAmount", DataFormat = DataFormat.TwosComplement)]
        public long rechargeAmount
        {
            get { return _rechargeAmount; }
            set { _rechargeAmount = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
