/*
 * Declares five protobuf-net message contracts. On the wire each member is identified only by its
 * numeric tag, not by its C# name. m_257_tos and m_257_toc declare the same two required fields,
 * an int at tag 1 and a string at tag 2, so bytes encoded from one decode into the other.
 * m_258_tos and m_258_toc each wrap a repeated list of my_test records at tag 1, and my_test holds
 * seven required fields. cut_recome_maro groups five required int settings, and every class keeps
 * an extension slot for fields it does not declare.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    #region Messages
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_257_tos")]
    public partial class m_257_tos : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor before it
        /// assigns decoded fields. The partial modifier lets other declarations add members to the
        /// class.
        /// </summary>
        public m_257_tos() { }
        
        /// <summary>
        /// With TwosComplement, tag 1 is a plain varint. The value 5 encodes as key byte 0x08 then
        /// 0x05, but a negative value such as -1 takes ten bytes because it is sign-extended to 64
        /// bits. IsRequired makes the field written even when it holds 0.
        /// </summary>
        private int _fish;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fish
        {
            get { return _fish; }
            set { _fish = value; }
        }
        /// <summary>
        /// Length-delimited UTF-8 with key byte 0x12, which is (2 &lt;&lt; 3) | 2. Renaming the
        /// property is harmless on the wire, but changing the tag number breaks decoding by the
        /// other side.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Holds unknown fields. Extensible.GetExtensionObject allocates the store only when
        /// createIfMissing is true, so tags this class does not declare can stay with the object
        /// instead of being dropped.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_257_toc")]
    public partial class m_257_toc : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Same tags and types as m_257_tos, so the two classes are wire-compatible in both
        /// directions.
        /// </summary>
        public m_257_toc() { }
        
        private int _fish;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"fish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fish
        {
            get { return _fish; }
            set { _fish = value; }
        }

        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_258_tos")]
    public partial class m_258_tos : global::ProtoBuf.IExtensible
    {
        public m_258_tos() { }

        /// <summary>
        /// This member is readonly and has only a getter, so protobuf-net fills it by adding items
        /// to the list the getter returns. Each my_test is written as its own tag-1
        /// length-delimited entry. An empty list writes no bytes, so it reads back the same as an
        /// absent field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<my_test> _info = new global::System.Collections.Generic.List<my_test>();
        [global::ProtoBuf.ProtoMember(1, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<my_test> info
        {
            get { return _info; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"m_258_toc")]
    public partial class m_258_toc : global::ProtoBuf.IExtensible
    {
        public m_258_toc() { }

        /// <summary>
        /// Same repeated layout as m_258_tos. Merging into an object that already holds entries
        /// appends after them: 2 existing entries plus 3 decoded ones leave 5.
        /// </summary>
        private readonly global::System.Collections.Generic.List<my_test> _info = new global::System.Collections.Generic.List<my_test>();
        [global::ProtoBuf.ProtoMember(1, Name = @"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<my_test> info
        {
            get { return _info; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"my_test")]
    public partial class my_test : global::ProtoBuf.IExtensible
    {
        public my_test() { }

        /// <summary>
        /// A bool is a varint of 0 or 1, so this required field always costs two bytes, key plus
        /// value.
        /// </summary>
        private bool _is_man;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"is_man", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_man
        {
            get { return _is_man; }
            set { _is_man = value; }
        }
        private double _wfb;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"wfb", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public double wfb
        {
            get { return _wfb; }
            set { _wfb = value; }
        }
        /// <summary>
        /// A FixedSize float always takes four bytes after its key, whatever its value.
        /// </summary>
        private float _qfb;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"qfb", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float qfb
        {
            get { return _qfb; }
            set { _qfb = value; }
        }
        private int _fish;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"fish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int fish
        {
            get { return _fish; }
            set { _fish = value; }
        }
        /// <summary>
        /// A long as a varint: 1,000 encodes in two bytes, while any negative amount takes ten.
        /// </summary>
        private long _gold;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long gold
        {
            get { return _gold; }
            set { _gold = value; }
        }
        private string _name;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Raw bytes at tag 7, length-prefixed with no text decoding. The setter stores the array
        /// reference as given, so changing the array after assigning it changes what is serialized
        /// later.
        /// </summary>
        private byte[] _address;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"address", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] address
        {
            get { return _address; }
            set { _address = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"cut_recome_maro")]
    public partial class cut_recome_maro : global::ProtoBuf.IExtensible
    {
        public cut_recome_maro() { }

        /// <summary>
        /// Each of the five required ints costs at least two bytes, key plus value, even when it is
        /// 0. The class keeps no rule between max_sign_val and min_sign_val, so any ordering has to
        /// be kept by whoever fills them.
        /// </summary>
        private int _max_sign_val;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"max_sign_val", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int max_sign_val
        {
            get { return _max_sign_val; }
            set { _max_sign_val = value; }
        }
        private int _min_sign_val;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"min_sign_val", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int min_sign_val
        {
            get { return _min_sign_val; }
            set { _min_sign_val = value; }
        }
        private int _dida_period;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"dida_period", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dida_period
        {
            get { return _dida_period; }
            set { _dida_period = value; }
        }
        private int _recome_over_time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"recome_over_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int recome_over_time
        {
            get { return _recome_over_time; }
            set { _recome_over_time = value; }
        }
        /// <summary>
        /// Only tag 5 goes on the wire, so the long name adds nothing to the encoded size.
        /// </summary>
        private int _connect_over_time_when_sock_closed;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"connect_over_time_when_sock_closed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int connect_over_time_when_sock_closed
        {
            get { return _connect_over_time_when_sock_closed; }
            set { _connect_over_time_when_sock_closed = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    #endregion Message
}
