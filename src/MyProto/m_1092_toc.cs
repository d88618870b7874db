/*
 * Defines a protobuf-net message of five required fields, numbered 1 to 5: the is_me and is_succ
 * flags, a reason string, player_id and seat_index.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_1092_toc")]
    public class m_1092_toc : IExtensible
    {
        /// <summary>
        /// A false flag is still written, as 08 00 for field 1 and 10 00 for field 2, because both
        /// fields are required.
        /// </summary>
        private bool _is_me;

        [ProtoMember(1, IsRequired = true, Name = @"is_me", DataFormat = DataFormat.Default)]
        public bool is_me
        {
            get { return _is_me; }
            set { _is_me = value; }
        }
        private bool _is_succ;

        [ProtoMember(2, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
        public bool is_succ
        {
            get { return _is_succ; }
            set { _is_succ = value; }
        }
        private string _reason;

        [ProtoMember(3, IsRequired = true, Name = @"reason", DataFormat = DataFormat.Default)]
        public string reason
        {
            get { return _reason; }
            set { _reason = value; }
        }
        /// <summary>
        /// player_id comes before seat_index here, numbered 4 and 5, which is the reverse of their
        /// order in m_1089_toc. The numbers, not the names, decide which wire field fills which
        /// property.
        /// </summary>
        private int _player_id;

        [ProtoMember(4, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        private int _seat_index;

        [ProtoMember(5, IsRequired = true, Name = @"seat_index", DataFormat = DataFormat.TwosComplement)]
        public int seat_index
        {
            get { return _seat_index; }
            set { _seat_index = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
