/*
 * Protobuf-net message describing one catch to announce: the player's VIP level and nickname, the
 * fish's name and the gold won. All four fields are required, so the numbers are written even when
 * they are zero.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"horse_lamp_fish")]
    public class horse_lamp_fish : IExtensible
    {
        private int _vip;

        [ProtoMember(1, IsRequired = true, Name = @"vip", DataFormat = DataFormat.TwosComplement)]
        public int vip
        {
            get { return _vip; }
            set { _vip = value; }
        }
        private string _nick;

        [ProtoMember(2, IsRequired = true, Name = @"nick", DataFormat = DataFormat.Default)]
        public string nick
        {
            get { return _nick; }
            set { _nick = value; }
        }
        private string _fish_name;

        [ProtoMember(3, IsRequired = true, Name = @"fish_name", DataFormat = DataFormat.Default)]
        public string fish_name
        {
            get { return _fish_name; }
            set { _fish_name = value; }
        }
        /// <summary>
        /// The gold is a long here, while m_10007_toc.gold is an int, so any copy from there widens
        /// the value without loss.
        /// </summary>
        private long _gold;

        [ProtoMember(4, IsRequired = true, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
