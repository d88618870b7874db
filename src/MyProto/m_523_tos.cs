/*
 * Declares two protobuf-net contracts. m_523_tos carries one required int at tag 1, and m_523_toc
 * carries two required strings at tags 1 and 2. Both keep the usual extension slot for undeclared
 * fields.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    #region Message
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_523_tos")]
    public partial class m_523_tos : global::ProtoBuf.IExtensible
    {
        public m_523_tos()
        {
        }

        /// <summary>
        /// Required, so a value of 0 is still written, as the two bytes 0x08 0x00.
        /// </summary>
        private int _info;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int info
        {
            get { return _info; }
            set { _info = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_523_toc")]
    public partial class m_523_toc : global::ProtoBuf.IExtensible
    {
        public m_523_toc() { }
        
        /// <summary>
        /// URLs travel as plain length-prefixed strings, and nothing here checks their form.
        /// </summary>
        private string _game_qrcode_url;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"game_qrcode_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string game_qrcode_url
        {
            get { return _game_qrcode_url; }
            set { _game_qrcode_url = value; }
        }
        private string _game_download_url;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"game_download_url", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string game_download_url
        {
            get { return _game_download_url; }
            set { _game_download_url = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion Message
}
