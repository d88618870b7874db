/*
 * Protobuf-net message with one required text field, the announcement content, in field 1. Unknown
 * fields are kept in the extension object.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"horse_lamp_announcement")]
    public class horse_lamp_announcement : IExtensible
    {
        /// <summary>
        /// With no initializer, this stays null until it is set or decoded.
        /// </summary>
        private string _content;

        [ProtoMember(1, IsRequired = true, Name = @"content", DataFormat = DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
