/*
 * Protobuf-net message pairing a card type with a prop count; both are required 32-bit integers,
 * under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"prop_card_toc")]
    public class prop_card_toc : IExtensible
    {
        /// <summary>
        /// Both fields default to 0, and because they are required, a 0 is still written rather
        /// than skipped.
        /// </summary>
        private int _card_type;

        [ProtoMember(1, IsRequired = true, Name = @"card_type", DataFormat = DataFormat.TwosComplement)]
        public int card_type
        {
            get { return _card_type; }
            set { _card_type = value; }
        }
        private int _prop_num;

        [ProtoMember(2, IsRequired = true, Name = @"prop_num", DataFormat = DataFormat.TwosComplement)]
        public int prop_num
        {
            get { return _prop_num; }
            set { _prop_num = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
