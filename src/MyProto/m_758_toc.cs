/*
 * Defines a protobuf-net message with six required fields: bool is_succ, int fail_index, string
 * fail_reason, then ints sign_in_type, sign_in_num and today_aready_sign_in in tags 4 to 6. All of
 * the bool and int fields are written on serialize, even at false or 0.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_758_toc")]
    public class m_758_toc : IExtensible
    {
        private bool _is_succ;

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
        private int _sign_in_type;

        /// <summary>
        /// Key byte 0x20; a value of 2 is sent as 0x20 0x02.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"sign_in_type", DataFormat = DataFormat.TwosComplement)]
        public int sign_in_type
        {
            get { return _sign_in_type; }
            set { _sign_in_type = value; }
        }
        private int _sign_in_num;

        /// <summary>
        /// Values up to 127 fit in a single varint byte; 200 needs two, 0xC8 0x01.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"sign_in_num", DataFormat = DataFormat.TwosComplement)]
        public int sign_in_num
        {
            get { return _sign_in_num; }
            set { _sign_in_num = value; }
        }
        /// <summary>
        /// Declared as an int, not a bool, so it is encoded as a varint after key byte (6 &lt;&lt;
        /// 3) | 0 = 0x30.
        /// </summary>
        private int _today_aready_sign_in;

        [ProtoMember(6, IsRequired = true, Name = @"today_aready_sign_in", DataFormat = DataFormat.TwosComplement)]
        public int today_aready_sign_in
        {
            get { return _today_aready_sign_in; }
            set { _today_aready_sign_in = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
