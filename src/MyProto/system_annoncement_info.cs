/*
 * Protobuf-net message for one announcement: required title and content strings and a nested
 * normal_date message, under tags 1 to 3. It is the element type of the announcement list in the
 * m_767_toc reply.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"system_annoncement_info")]
    public class system_annoncement_info : IExtensible
    {
        private string _announcement_title;

        [ProtoMember(1, IsRequired = true, Name = @"announcement_title", DataFormat = DataFormat.Default)]
        public string announcement_title
        {
            get { return _announcement_title; }
            set { _announcement_title = value; }
        }
        private string _announcement_content;

        [ProtoMember(2, IsRequired = true, Name = @"announcement_content", DataFormat = DataFormat.Default)]
        public string announcement_content
        {
            get { return _announcement_content; }
            set { _announcement_content = value; }
        }
        /// <summary>
        /// The time is a nested message, written length-prefixed under tag 3, not as a string or a
        /// tick count.
        /// </summary>
        private normal_date _announcement_time;

        [ProtoMember(3, IsRequired = true, Name = @"announcement_time", DataFormat = DataFormat.Default)]
        public normal_date announcement_time
        {
            get { return _announcement_time; }
            set { _announcement_time = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
