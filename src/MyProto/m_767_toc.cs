/*
 * Protobuf-net reply with the usual success flag, failure index and failure reason, followed by a
 * repeated list of announcement entries under tag 4. Each entry is itself a nested message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_767_toc")]
    public class m_767_toc : IExtensible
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
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net fills it in place while
        /// reading and callers add to it rather than replace it; an empty list writes nothing for
        /// tag 4.
        /// </summary>
        private readonly List<system_annoncement_info> _announcement_list = new List<system_annoncement_info>();

        /// <summary>
        /// Unlike tags 1 to 3 this member is not required; a repeated field may be absent from the
        /// wire, which reads back as an empty list.
        /// </summary>
        [ProtoMember(4, Name = @"announcement_list", DataFormat = DataFormat.Default)]
        public List<system_annoncement_info> announcement_list
        {
            get { return _announcement_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
