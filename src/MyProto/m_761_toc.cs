/*
 * Protobuf-net message with two required ints, horse_lamp_type and continue_count, in tags 1 and
 * 2, and three required nested values, fish, snatch and announcement, in tags 3 to 5. Each nested
 * value is written as a length-prefixed sub-message.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_761_toc")]
    public class m_761_toc : IExtensible
    {
        private int _horse_lamp_type;

        [ProtoMember(1, IsRequired = true, Name = @"horse_lamp_type", DataFormat = DataFormat.TwosComplement)]
        public int horse_lamp_type
        {
            get { return _horse_lamp_type; }
            set { _horse_lamp_type = value; }
        }
        /// <summary>
        /// Required, so a value of 0 is still written.
        /// </summary>
        private int _continue_count;

        [ProtoMember(2, IsRequired = true, Name = @"continue_count", DataFormat = DataFormat.TwosComplement)]
        public int continue_count
        {
            get { return _continue_count; }
            set { _continue_count = value; }
        }
        /// <summary>
        /// Nested value; its serialized bytes follow key 0x1A and their length as a varint.
        /// </summary>
        private horse_lamp_fish _fish;

        [ProtoMember(3, IsRequired = true, Name = @"fish", DataFormat = DataFormat.Default)]
        public horse_lamp_fish fish
        {
            get { return _fish; }
            set { _fish = value; }
        }
        /// <summary>
        /// The key byte for tag 4 is (4 &lt;&lt; 3) | 2 = 0x22.
        /// </summary>
        private horse_lamp_snatch _snatch;

        [ProtoMember(4, IsRequired = true, Name = @"snatch", DataFormat = DataFormat.Default)]
        public horse_lamp_snatch snatch
        {
            get { return _snatch; }
            set { _snatch = value; }
        }
        /// <summary>
        /// The key byte for tag 5 is (5 &lt;&lt; 3) | 2 = 0x2A.
        /// </summary>
        private horse_lamp_announcement _announcement;

        [ProtoMember(5, IsRequired = true, Name = @"announcement", DataFormat = DataFormat.Default)]
        public horse_lamp_announcement announcement
        {
            get { return _announcement; }
            set { _announcement = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
