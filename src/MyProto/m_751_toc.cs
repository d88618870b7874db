/*
 * Carries a required bool is_succ, int fail_index, string fail_reason and long mail_index in tags
 * 1 to 4, as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_751_toc")]
    public class m_751_toc : IExtensible
    {
        private bool _is_succ;

        /// <summary>
        /// Written even when false, as key 0x08 then 0x00.
        /// </summary>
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
        /// <summary>
        /// A long rather than an int, so values above 2,147,483,647 fit; as a varint it can take up
        /// to ten bytes.
        /// </summary>
        private long _mail_index;

        /// <summary>
        /// The key byte for tag 4 with wire type 0 is (4 &lt;&lt; 3) | 0 = 0x20.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"mail_index", DataFormat = DataFormat.TwosComplement)]
        public long mail_index
        {
            get { return _mail_index; }
            set { _mail_index = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
