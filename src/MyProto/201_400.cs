/*
 * Declares protobuf-net message contracts. Each class is a data holder whose properties map to
 * numbered protobuf fields, and it has no logic beyond property storage. A caller fills the
 * properties and passes the object to the protobuf-net serializer, or the serializer creates an
 * instance and assigns fields as it reads them by tag. The classes share no state, though a few
 * embed a cut_recome_maro value as one field. Each class keeps unrecognized fields in a private
 * extension store, so they survive a read and a later write.
 */
namespace MyProto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_262_toc")]
  public partial class m_262_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Backing field for tag 1. As a C# int it starts at 0, so a message built in code sends 0
    /// under tag 1 unless the property is set.
    /// </summary>
    private int _fail_reason_index;
    /// <summary>
    /// Tag 1 with TwosComplement writes a varint key 0x08 and then the value, so 300 becomes 0x08
    /// 0xAC 0x02. IsRequired makes protobuf-net write the field even when it is 0. A negative value
    /// is sign-extended and takes ten varint bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fail_reason_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fail_reason_index {
      get { return _fail_reason_index; }
      set { _fail_reason_index = value; }
    }
    /// <summary>
    /// Starts as null, not as an empty string, unlike the optional string fields further down that
    /// have a "" initializer.
    /// </summary>
    private string _fail_reason_str;
    /// <summary>
    /// Strings use the length-delimited wire type: key 0x12 for tag 2, then a length, then UTF-8
    /// bytes, so "ok" becomes 0x12 0x02 0x6F 0x6B. The tag number, not the property name,
    /// identifies the field on the wire, so renumbering breaks compatibility and renaming the C#
    /// property does not.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fail_reason_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string fail_reason_str {
      get { return _fail_reason_str; }
      set { _fail_reason_str = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// protobuf-net asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the store is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the store through the ref parameter when
    /// createIfMissing is true, and otherwise returns whatever is already there, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_263_toc")]
  public partial class m_263_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// All ten fields of this class are required, so every one of them is written on serialization
    /// whatever its value.
    /// </summary>
    private string _account;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account {
      get { return _account; }
      set { _account = value; }
    }
    private string _nick_name;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick_name {
      get { return _nick_name; }
      set { _nick_name = value; }
    }
    private int _portrait_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"portrait_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portrait_id {
      get { return _portrait_id; }
      set { _portrait_id = value; }
    }
    /// <summary>
    /// phone_num also appears in m_265_tos at tag 4. Tags are scoped to each class, so equal
    /// numbers in different classes are unrelated on the wire.
    /// </summary>
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private int _vip;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"vip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int vip {
      get { return _vip; }
      set { _vip = value; }
    }
    /// <summary>
    /// Tag 7 holds a 64-bit value as a plain varint with key 0x38. Values beyond the int range fit
    /// because the type is long, and a negative value again costs ten bytes.
    /// </summary>
    private long _experience;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long experience {
      get { return _experience; }
      set { _experience = value; }
    }
    /// <summary>
    /// gold at tag 8 uses key 0x40 and, like experience, round-trips values beyond the int range.
    /// </summary>
    private long _gold;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long gold {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _lottery;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"lottery", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lottery {
      get { return _lottery; }
      set { _lottery = value; }
    }
    /// <summary>
    /// Reference-typed member, so it is null when the object is built in code until a value is
    /// assigned. Its encoding depends on how protobuf-net maps cut_recome_maro.
    /// </summary>
    private cut_recome_maro _maro;
    /// <summary>
    /// Tag 10 is the highest tag in this class and still takes a one-byte key, since keys stay one
    /// byte up to tag 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"maro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public cut_recome_maro maro {
      get { return _maro; }
      set { _maro = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_265_tos")]
  public partial class m_265_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// An explicit parameterless constructor that protobuf-net can use to create instances while
    /// reading. Declaring it keeps that constructor available even if another constructor is added
    /// to the partial class.
    /// </summary>
    public m_265_tos() {}
    
    /// <summary>
    /// Required members 1 to 10 come before the two optional ones. The required strings here have
    /// no initializer and stay null until set.
    /// </summary>
    private int _player_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_type {
      get { return _player_type; }
      set { _player_type = value; }
    }
    private string _channel_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channel_id {
      get { return _channel_id; }
      set { _channel_id = value; }
    }
    private string _machine_code;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"machine_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_code {
      get { return _machine_code; }
      set { _machine_code = value; }
    }
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private string _qq_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"qq_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string qq_num {
      get { return _qq_num; }
      set { _qq_num = value; }
    }
    private string _we_chat_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"we_chat_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string we_chat_num {
      get { return _we_chat_num; }
      set { _we_chat_num = value; }
    }
    private string _account;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account {
      get { return _account; }
      set { _account = value; }
    }
    /// <summary>
    /// Required string at tag 8, which this class stores and writes exactly as given, with no
    /// transformation of its own.
    /// </summary>
    private string _pass_md5;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pass_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pass_md5 {
      get { return _pass_md5; }
      set { _pass_md5 = value; }
    }
    private string _nick_name;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"nick_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nick_name {
      get { return _nick_name; }
      set { _nick_name = value; }
    }
    private int _portrait_id;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"portrait_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portrait_id {
      get { return _portrait_id; }
      set { _portrait_id = value; }
    }
    /// <summary>
    /// The "" initializer must match the DefaultValue below. protobuf-net skips writing a value
    /// equal to the default, and a reader that finds no tag 11 leaves the field at its initializer,
    /// so both ends agree on "".
    /// </summary>
    private string _imei_id = "";
    /// <summary>
    /// Optional tag 11 with key 0x5A. An empty string is left off the wire entirely, while "abc" is
    /// written as 0x5A 0x03 followed by its three bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"imei_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string imei_id {
      get { return _imei_id; }
      set { _imei_id = value; }
    }
    /// <summary>
    /// Same scheme as imei_id, under tag 12 with key 0x62. Changing only one of the initializer and
    /// the DefaultValue would make an absent field read back differently from the value that was
    /// written.
    /// </summary>
    private string _idfa_id = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"idfa_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string idfa_id {
      get { return _idfa_id; }
      set { _idfa_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_266_toc")]
  public partial class m_266_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A numeric result code at tag 1 with its text at tag 2. This pair of fields recurs in several
    /// classes below with the same tags 1 and 2.
    /// </summary>
    private int _reason_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reason_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason_index {
      get { return _reason_index; }
      set { _reason_index = value; }
    }
    private string _reason_str;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason_str {
      get { return _reason_str; }
      set { _reason_str = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 登录
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_268_tos")]
  public partial class m_268_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Explicit parameterless constructor, as in m_265_tos, so the serializer can create an
    /// instance.
    /// </summary>
    public m_268_tos() {}
    
    private int _logon_type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"logon_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int logon_type {
      get { return _logon_type; }
      set { _logon_type = value; }
    }
    /// <summary>
    /// channel_id and machine_code use tags 2 and 3 here, as in m_265_tos, but each class is read
    /// independently of the other.
    /// </summary>
    private string _channel_id;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channel_id {
      get { return _channel_id; }
      set { _channel_id = value; }
    }
    private string _machine_code;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"machine_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_code {
      get { return _machine_code; }
      set { _machine_code = value; }
    }
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private string _qq_num;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"qq_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string qq_num {
      get { return _qq_num; }
      set { _qq_num = value; }
    }
    private string _we_chat_num;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"we_chat_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string we_chat_num {
      get { return _we_chat_num; }
      set { _we_chat_num = value; }
    }
    private string _account;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string account {
      get { return _account; }
      set { _account = value; }
    }
    private string _pass_md5;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pass_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pass_md5 {
      get { return _pass_md5; }
      set { _pass_md5 = value; }
    }
    /// <summary>
    /// Required string at tag 9. Unlike quick_sdk_num it has no initializer, so it is null until
    /// set.
    /// </summary>
    private string _qm_wechar_token;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"qm_wechar_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string qm_wechar_token {
      get { return _qm_wechar_token; }
      set { _qm_wechar_token = value; }
    }
    private string _quick_sdk_num = "";
    /// <summary>
    /// Optional tag 10 with a "" default. It is omitted on write when empty and left at "" on read
    /// when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"quick_sdk_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string quick_sdk_num {
      get { return _quick_sdk_num; }
      set { _quick_sdk_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 登录成功
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_269_toc")]
  public partial class m_269_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The same reason pair as m_266_toc, followed here by a cut_recome_maro at tag 3 and an
    /// optional int at tag 4.
    /// </summary>
    private int _reason_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reason_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason_index {
      get { return _reason_index; }
      set { _reason_index = value; }
    }
    private string _reason_str;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason_str {
      get { return _reason_str; }
      set { _reason_str = value; }
    }
    private cut_recome_maro _maro;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maro", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public cut_recome_maro maro {
      get { return _maro; }
      set { _maro = value; }
    }
    /// <summary>
    /// Initialized to 20 so that an incoming message with no tag 4 reads as 20, matching the
    /// DefaultValue below.
    /// </summary>
    private int _current_position = (int)20;
    /// <summary>
    /// Optional tag 4 with key 0x20. The value 20 is left off the wire, 21 is written as 0x20 0x15,
    /// and 0 is written as 0x20 0x00 because it differs from the default.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"current_position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)20)]
    public int current_position {
      get { return _current_position; }
      set { _current_position = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_273_tos")]
  public partial class m_273_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The only field of the class, a required int at tag 1. m_280_toc below has the identical
    /// layout, so the same bytes decode into either class.
    /// </summary>
    private int _info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int info {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_280_toc")]
  public partial class m_280_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Identical layout to m_273_tos: one required int at tag 1, encoded as a varint with key 0x08.
    /// </summary>
    private int _info;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int info {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 账户注销
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_280_tos")]
  public partial class m_280_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required int at tag 1. This class shares its number with m_280_toc, and only the contract
    /// Name tells the two apart.
    /// </summary>
    private int _player_exit_reason;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"player_exit_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_exit_reason {
      get { return _player_exit_reason; }
      set { _player_exit_reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 取消账户注销
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_282_tos")]
  public partial class m_282_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Required int at tag 1, written as a varint after key 0x08 even when it is 0.
    /// </summary>
    private int _back_reason;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"back_reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int back_reason {
      get { return _back_reason; }
      set { _back_reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_282_toc")]
  public partial class m_282_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// A bool with DataFormat.Default is a varint 0 or 1 under key 0x08. Because the field is
    /// required, false is still written as 0x08 0x00.
    /// </summary>
    private bool _is_succ;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"is_succ", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_succ {
      get { return _is_succ; }
      set { _is_succ = value; }
    }
    /// <summary>
    /// Unlike the other result messages, this class carries no numeric code, only the flag above
    /// and this text at tag 2.
    /// </summary>
    private string _reason;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason {
      get { return _reason; }
      set { _reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_290_toc")]
  public partial class m_290_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Same tag 1 and tag 2 layout as the reason pair in m_266_toc and m_269_toc, so those fields
    /// encode to the same bytes in each class.
    /// </summary>
    private int _reason_index;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reason_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason_index {
      get { return _reason_index; }
      set { _reason_index = value; }
    }
    private string _reason_str;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason_str {
      get { return _reason_str; }
      set { _reason_str = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// 第三方渠道登录
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_300_tos")]
  public partial class m_300_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Explicit parameterless constructor that the serializer can use to create instances while
    /// reading.
    /// </summary>
    public m_300_tos() {}
    
    /// <summary>
    /// First required string, at tag 1. The class mixes three required strings with two optional
    /// ones that default to "".
    /// </summary>
    private string _str_code;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"str_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string str_code {
      get { return _str_code; }
      set { _str_code = value; }
    }
    private string _machine_code;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"machine_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_code {
      get { return _machine_code; }
      set { _machine_code = value; }
    }
    private string _channel_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string channel_id {
      get { return _channel_id; }
      set { _channel_id = value; }
    }
    /// <summary>
    /// Optional tags 4 and 5 use the same empty-string default scheme as imei_id and idfa_id in
    /// m_265_tos, here under keys 0x22 and 0x2A.
    /// </summary>
    private string _imei_id = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"imei_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string imei_id {
      get { return _imei_id; }
      set { _imei_id = value; }
    }
    private string _idfa_id = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"idfa_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string idfa_id {
      get { return _idfa_id; }
      set { _idfa_id = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 第三方登录成功
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_301_toc")]
  public partial class m_301_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// All nine members are required and none has an initializer. The eight strings start null and
    /// the int starts at 0.
    /// </summary>
    private string _nickname;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nickname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string nickname {
      get { return _nickname; }
      set { _nickname = value; }
    }
    /// <summary>
    /// Plain varint int at tag 2 with key 0x10. No range is checked in this class, so any int the
    /// sender writes is accepted.
    /// </summary>
    private int _sex;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sex {
      get { return _sex; }
      set { _sex = value; }
    }
    private string _province;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"province", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string province {
      get { return _province; }
      set { _province = value; }
    }
    private string _city;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"city", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string city {
      get { return _city; }
      set { _city = value; }
    }
    private string _country;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"country", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string country {
      get { return _country; }
      set { _country = value; }
    }
    private string _headimgurl;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"headimgurl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string headimgurl {
      get { return _headimgurl; }
      set { _headimgurl = value; }
    }
    /// <summary>
    /// A single string at tag 7, not a repeated field. If tag 7 appears more than once in the
    /// input, protobuf-net keeps the last value read.
    /// </summary>
    private string _privilege;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"privilege", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string privilege {
      get { return _privilege; }
      set { _privilege = value; }
    }
    private string _unionid;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"unionid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string unionid {
      get { return _unionid; }
      set { _unionid = value; }
    }
    private string _qm_wechar_token;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"qm_wechar_token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string qm_wechar_token {
      get { return _qm_wechar_token; }
      set { _qm_wechar_token = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 发送验证码
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_302_tos")]
  public partial class m_302_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Two required strings at tags 1 and 2. m_304_tos below declares the same two fields with the
    /// same tags.
    /// </summary>
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private string _machine_code;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"machine_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_code {
      get { return _machine_code; }
      set { _machine_code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_303_tos")]
  public partial class m_303_tos : global::ProtoBuf.IExtensible {
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private string _machine_code;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"machine_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_code {
      get { return _machine_code; }
      set { _machine_code = value; }
    }
    /// <summary>
    /// Tag 3 follows phone_num and machine_code at tags 1 and 2, the same pair that m_302_tos
    /// carries, and pass_md5 comes last at tag 4.
    /// </summary>
    private string _verification_code;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"verification_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string verification_code {
      get { return _verification_code; }
      set { _verification_code = value; }
    }
    private string _pass_md5;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pass_md5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string pass_md5 {
      get { return _pass_md5; }
      set { _pass_md5 = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_303_toc")]
  public partial class m_303_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Varint result code at tag 1. It and the two strings that follow are all required, so all
    /// three are written every time.
    /// </summary>
    private int _reason_index;
    /// <summary>
    /// 返回结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reason_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason_index {
      get { return _reason_index; }
      set { _reason_index = value; }
    }
    private string _reason_str;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason_str {
      get { return _reason_str; }
      set { _reason_str = value; }
    }
    /// <summary>
    /// Third required field, at tag 3 with key 0x1A, following the reason pair.
    /// </summary>
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  /// <summary>
  /// 请求改绑手机的验证码
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_304_tos")]
  public partial class m_304_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Same layout as m_302_tos: with identical tags and types, the bytes of one decode as the
    /// other.
    /// </summary>
    private string _phone_num;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"phone_num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string phone_num {
      get { return _phone_num; }
      set { _phone_num = value; }
    }
    private string _machine_code;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"machine_code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string machine_code {
      get { return _machine_code; }
      set { _machine_code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_304_toc")]
  public partial class m_304_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Only the two reason fields, with the same tags as m_303_toc but without phone_num. A reader
    /// of this class would keep an incoming tag 3 in its extension store rather than drop it.
    /// </summary>
    private int _reason_index;
    /// <summary>
    /// 返回结果
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reason_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reason_index {
      get { return _reason_index; }
      set { _reason_index = value; }
    }
    private string _reason_str;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason_str", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string reason_str {
      get { return _reason_str; }
      set { _reason_str = value; }
    }
    /// <summary>
    /// The extension store lets unknown tags, such as an extra tag 3, survive a read and be written
    /// back out.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
    
}
