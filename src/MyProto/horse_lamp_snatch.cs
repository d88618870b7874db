/*
 * Protobuf-net message describing a treasure-draw win to announce: the VIP level, the nickname and
 * the goods won as text. It shares field numbers 1 and 2 with horse_lamp_fish. Goods sits in field
 * 3, and there is no gold field.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"horse_lamp_snatch")]
    public class horse_lamp_snatch : IExtensible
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
        /// <summary>
        /// With no initializer, this stays null until it is set or decoded.
        /// </summary>
        private string _goods;

        [ProtoMember(3, IsRequired = true, Name = @"goods", DataFormat = DataFormat.Default)]
        public string goods
        {
            get { return _goods; }
            set { _goods = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
