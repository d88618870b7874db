/*
 * Declares SignUpResponse, a protobuf-net contract whose two fields are both optional with a zero
 * default. A response with errorCode 0 and version 0 therefore serializes to no bytes at all.
 */
using System;
using ProtoBuf;

namespace ServerMessage
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SignUpResponse")]
    public partial class SignUpResponse : global::ProtoBuf.IExtensible
    {
        public SignUpResponse() { }

        /// <summary>
        /// An errorCode of 0 is omitted on write and restored as 0 when absent, so 0 cannot be told
        /// apart from a missing code.
        /// </summary>
        private int _errorCode = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// A FixedSize float at tag 2. Any non-zero version, such as 1.5, costs key byte 0x15 plus
        /// four data bytes.
        /// </summary>
        private float _version = default(float);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"version", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        [global::System.ComponentModel.DefaultValue(default(float))]
        public float version
        {
            get { return _version; }
            set { _version = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

}
