/*
 * Declares the protobuf-net message contracts for this namespace. There are two weekly task
 * tables, each holding a list of nested TaskList records plus an activity number. There is also a
 * set of m_ messages, and several of them come in _tos/_toc pairs that share their leading field
 * tags. Each class holds data only: a parameterless constructor, fields exposed as properties
 * tagged by ProtoMember, and an IExtensible slot that keeps any fields the reader does not
 * recognise. Lists are get-only references that protobuf-net fills in place while reading, and
 * m_10002_toc embeds whole m_10001_toc records in its list.
 */
namespace MyProto {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekRewardInfos")]
  public partial class WeekRewardInfos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The parameterless constructor is what protobuf-net calls to create an empty instance before
    /// it assigns decoded fields, so removing it or adding required parameters would break
    /// deserialization. The class is partial, so another declaration of it may add members.
    /// </summary>
    public WeekRewardInfos() {}

    /// <summary>
    /// The list is created with the object and cannot be replaced, because it is readonly and the
    /// property has no setter. On read, protobuf-net appends each decoded TaskList to this same
    /// list, and callers fill or clear it the same way. An empty list writes no bytes at all for
    /// tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeekRewardInfos.TaskList> _taskList = new global::System.Collections.Generic.List<WeekRewardInfos.TaskList>();
    /// <summary>
    /// Tag 1 is repeated, and each element is written as its own length-prefixed submessage. Since
    /// IsRequired is absent, an empty list is legal and leaves the field out of the output
    /// entirely.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"taskList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeekRewardInfos.TaskList> taskList {
      get { return _taskList; }
    }

    private int _activity;
    /// <summary>
    /// IsRequired = true makes the serializer write this field every time, even when it holds the
    /// default 0. TwosComplement encodes it as a plain varint: activity = 300 becomes tag byte 0x10
    /// followed by 0xAC 0x02. A negative value is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity {
      get { return _activity; }
      set { _activity = value; }
    }

    /// <summary>
    /// This holds the bytes of any unknown fields met while reading, so they can be written back
    /// out unchanged. It stays null until something asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The interface is implemented explicitly, so it is reachable only through an IExtensible
    /// reference. With createIfMissing false it returns whatever is stored, which may be null. With
    /// true, the library creates the store on first use and keeps it in the field passed by ref.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskList")]
    public partial class TaskList : global::ProtoBuf.IExtensible {
      /// <summary>
      /// This nested TaskList is a separate CLR type from WeekTaskInfos.TaskList, even though both
      /// carry the contract name TaskList. Code must name the enclosing class to pick the right
      /// one.
      /// </summary>
      public TaskList() {}
      
      private int _id;
      /// <summary>
      /// Tags 1 through 5 of this record are all required, so each record always writes every one
      /// of them, using 0 for unset ints.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id {
        get { return _id; }
        set { _id = value; }
      }

      private string _rewardInfos;
      /// <summary>
      /// Strings go on the wire as length-prefixed UTF-8 bytes, not varints. The field starts as
      /// null until it is assigned or decoded.
      /// </summary>
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string rewardInfos {
        get { return _rewardInfos; }
        set { _rewardInfos = value; }
      }

      private string _targetActivity;
      /// <summary>
      /// This field is typed as a string even though its name suggests a quantity. Its contents
      /// travel as text, and nothing in this class checks or converts them.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"targetActivity", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string targetActivity {
        get { return _targetActivity; }
        set { _targetActivity = value; }
      }

      private string _targetLv;
      /// <summary>
      /// Like targetActivity, this is stored and sent as text with tag 4 and no validation here.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"targetLv", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string targetLv {
        get { return _targetLv; }
        set { _targetLv = value; }
      }

      private int _state;
      /// <summary>
      /// This is a required varint at tag 5. It matches WeekTaskInfos.TaskList's state in both tag
      /// and type.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int state {
        get { return _state; }
        set { _state = value; }
      }

      /// <summary>
      /// Each TaskList instance has its own unknown-field store, separate from the one on the
      /// enclosing WeekRewardInfos.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WeekTaskInfos")]
  public partial class WeekTaskInfos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// At the outer level this has the same layout as WeekRewardInfos: a repeated submessage at tag
    /// 1 and a required int activity at tag 2. Only the nested TaskList differs between them.
    /// </summary>
    public WeekTaskInfos() {}

    /// <summary>
    /// This is a get-only readonly list, as in WeekRewardInfos. Deserialization appends into it
    /// rather than assigning a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<WeekTaskInfos.TaskList> _taskList = new global::System.Collections.Generic.List<WeekTaskInfos.TaskList>();
    [global::ProtoBuf.ProtoMember(1, Name=@"taskList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<WeekTaskInfos.TaskList> taskList {
      get { return _taskList; }
    }

    private int _activity;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity {
      get { return _activity; }
      set { _activity = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskList")]
    public partial class TaskList : global::ProtoBuf.IExtensible {
      /// <summary>
      /// Tags 1, 2 and 5 here have the same names and types as in WeekRewardInfos.TaskList. Tags 3
      /// and 4 carry des and progress instead of targetActivity and targetLv, and tag 6 adds a list
      /// that the other record lacks.
      /// </summary>
      public TaskList() {}
      
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id {
        get { return _id; }
        set { _id = value; }
      }

      private string _rewardInfos;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string rewardInfos {
        get { return _rewardInfos; }
        set { _rewardInfos = value; }
      }

      private string _des;
      /// <summary>
      /// This is a required string at tag 3 and is always written. The decoder cannot tell it apart
      /// from the other TaskList's targetActivity by wire type, since both are length-delimited
      /// strings at tag 3.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string des {
        get { return _des; }
        set { _des = value; }
      }

      private string _progress;
      /// <summary>
      /// This is text at tag 4 like des, so any fraction or number format inside it is left as the
      /// sender wrote it.
      /// </summary>
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string progress {
        get { return _progress; }
        set { _progress = value; }
      }

      private int _state;
      /// <summary>
      /// This is a required varint and is written even when it is 0.
      /// </summary>
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int state {
        get { return _state; }
        set { _state = value; }
      }
      /// <summary>
      /// Tag 6 is repeated and not packed, because IsPacked is absent. Each int is therefore
      /// written with its own tag byte: icon [1, 2] becomes 30 01 30 02. An empty list writes
      /// nothing, and decoding appends to this existing list.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _icon = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMember(6, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public global::System.Collections.Generic.List<int> icon {
        get { return _icon; }
      }

      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// This record's own unknown-field store holds any tags beyond 6 that were met while reading
      /// it.
      /// </summary>
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10000_tos")]
  public partial class m_10000_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This has two required varints, roomId at tag 1 and tagged tableId at 2. m_10000_toc repeats
    /// these same tags and types.
    /// </summary>
    public m_10000_tos() {}
    
    private int _roomId;
    /// <summary>
    /// Required, so roomId = 0 is still written as 08 00 rather than omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private int _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10000_toc")]
  public partial class m_10000_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tags 1 and 2 match m_10000_tos, so that message's bytes decode into this class with
    /// game_status and stage left at 0. Going the other way, tags 3 and 4 land in the unknown-field
    /// store.
    /// </summary>
    public m_10000_toc() {}
    
    private int _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private int _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }

    private int _game_status;
    /// <summary>
    /// The underscore in game_status is part of the contract name written on the wire schema.
    /// Renaming the C# property alone does not change the encoding, because the tag number drives
    /// it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"game_status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int game_status {
      get { return _game_status; }
      set { _game_status = value; }
    }

    private int _stage;
    /// <summary>
    /// This is a required varint at tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"stage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stage {
      get { return _stage; }
      set { _stage = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10001_toc")]
  public partial class m_10001_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This one record carries nineteen required fields and is also the element type of
    /// m_10002_toc.v_many_fish. Changing a tag here therefore changes both the standalone message
    /// and every embedded fish.
    /// </summary>
    public m_10001_toc() {}
    
    private int _fish_id;
    /// <summary>
    /// This is the first of a run of plain varint ints. Tags 1 to 15 fit in a single tag byte, here
    /// 0x08.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fish_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fish_id {
      get { return _fish_id; }
      set { _fish_id = value; }
    }

    private int _fish_type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fish_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fish_type {
      get { return _fish_type; }
      set { _fish_type = value; }
    }

    private int _fish_path_type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"fish_path_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fish_path_type {
      get { return _fish_path_type; }
      set { _fish_path_type = value; }
    }

    private int _fish_path_index;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"fish_path_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int fish_path_index {
      get { return _fish_path_index; }
      set { _fish_path_index = value; }
    }

    private int _point_count;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"point_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int point_count {
      get { return _point_count; }
      set { _point_count = value; }
    }

    private int _point_index;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"point_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int point_index {
      get { return _point_index; }
      set { _point_index = value; }
    }

    private int _flip_x;
    /// <summary>
    /// flip_x and flip_y are ints, not bools, so any integer value round-trips unchanged. Nothing
    /// here limits them to 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"flip_x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flip_x {
      get { return _flip_x; }
      set { _flip_x = value; }
    }

    private int _flip_y;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"flip_y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flip_y {
      get { return _flip_y; }
      set { _flip_y = value; }
    }

    private int _offsetX;
    /// <summary>
    /// offsetX and offsetY are integer varints. Negative offsets take ten bytes each under
    /// TwosComplement.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"offsetX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int offsetX {
      get { return _offsetX; }
      set { _offsetX = value; }
    }

    private int _offsetY;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"offsetY", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int offsetY {
      get { return _offsetY; }
      set { _offsetY = value; }
    }

    private int _angleNum;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"angleNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int angleNum {
      get { return _angleNum; }
      set { _angleNum = value; }
    }

    private float _speedNum;
    /// <summary>
    /// FixedSize makes the float use wire type 5 with exactly four little-endian bytes. The tag
    /// byte is (12 &lt;&lt; 3) | 5 = 0x65, so every speedNum costs five bytes whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"speedNum", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float speedNum {
      get { return _speedNum; }
      set { _speedNum = value; }
    }

    private int _liveTime;
    /// <summary>
    /// liveTime and liveMaxTime are separate required ints, and nothing in this class relates one
    /// to the other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"liveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveTime {
      get { return _liveTime; }
      set { _liveTime = value; }
    }

    private int _liveMaxTime;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"liveMaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveMaxTime {
      get { return _liveMaxTime; }
      set { _liveMaxTime = value; }
    }

    private int _mulNum;
    /// <summary>
    /// Tag 15 is the last tag that fits in one byte: (15 &lt;&lt; 3) | 0 = 0x78.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"mulNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mulNum {
      get { return _mulNum; }
      set { _mulNum = value; }
    }

    private long _createTime;
    /// <summary>
    /// From tag 16 on, the tag itself needs two varint bytes: (16 &lt;&lt; 3) = 128 is written as
    /// 0x80 0x01. The value is a 64-bit varint, so it holds numbers beyond the int range used by
    /// start_time.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long createTime {
      get { return _createTime; }
      set { _createTime = value; }
    }

    private int _start_time;
    /// <summary>
    /// This is a 32-bit int at tag 17, unlike createTime's long. Values above int.MaxValue cannot
    /// be stored here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int start_time {
      get { return _start_time; }
      set { _start_time = value; }
    }

    private int _frozen_time;
    /// <summary>
    /// frozen_time and frozen_type are required varints at tags 18 and 19, each with a two-byte
    /// tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"frozen_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frozen_time {
      get { return _frozen_time; }
      set { _frozen_time = value; }
    }

    private int _frozen_type;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"frozen_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int frozen_type {
      get { return _frozen_type; }
      set { _frozen_type = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This extension slot belongs to each fish instance, including the ones embedded in
    /// m_10002_toc.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10002_toc")]
  public partial class m_10002_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This pairs the same roomId/tableId header used by m_10000_tos and m_10000_toc with a batch
    /// of full m_10001_toc records.
    /// </summary>
    public m_10002_toc() {}
    
    private int _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private int _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }
    /// <summary>
    /// Each element is written as tag byte 0x1A, which is field 3 with wire type 2, then its length
    /// and all nineteen required fields of that fish. An empty list writes nothing, and reading
    /// appends to this instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::MyProto.m_10001_toc> _v_many_fish = new global::System.Collections.Generic.List<global::MyProto.m_10001_toc>();
    [global::ProtoBuf.ProtoMember(3, Name=@"v_many_fish", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::MyProto.m_10001_toc> v_many_fish {
      get { return _v_many_fish; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10003_tos")]
  public partial class m_10003_tos : global::ProtoBuf.IExtensible {
    /// <summary>
    /// This holds twenty required fields. m_10003_toc repeats all of them with identical tags and
    /// types and then adds gold at 21.
    /// </summary>
    public m_10003_tos() {}
    
    private int _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private int _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }

    private long _bullet_id;
    /// <summary>
    /// This is a 64-bit varint, unlike roomId and tableId. The same long type appears at tag 3 in
    /// m_10003_toc and m_10004_toc.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bullet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long bullet_id {
      get { return _bullet_id; }
      set { _bullet_id = value; }
    }

    private int _seat_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seat_id {
      get { return _seat_id; }
      set { _seat_id = value; }
    }

    private int _player_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get { return _player_id; }
      set { _player_id = value; }
    }

    private int _bullet_radian;
    /// <summary>
    /// This is an int sent as a varint, not a float. Only whole values travel, whatever the field's
    /// name suggests.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bullet_radian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_radian {
      get { return _bullet_radian; }
      set { _bullet_radian = value; }
    }

    private int _bullet_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bullet_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_level {
      get { return _bullet_level; }
      set { _bullet_level = value; }
    }

    private int _bullet_multiple;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bullet_multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_multiple {
      get { return _bullet_multiple; }
      set { _bullet_multiple = value; }
    }

    private int _bullet_speed;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"bullet_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_speed {
      get { return _bullet_speed; }
      set { _bullet_speed = value; }
    }

    private int _buttle_recover_count;
    /// <summary>
    /// The property name is spelled buttle here and in m_10003_toc. The wire depends only on tag
    /// 10, so renaming would not change the bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"buttle_recover_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buttle_recover_count {
      get { return _buttle_recover_count; }
      set { _buttle_recover_count = value; }
    }

    private float _startX;
    /// <summary>
    /// startX is a four-byte fixed float with tag byte (11 &lt;&lt; 3) | 5 = 0x5D. startY, dirX and
    /// dirY follow with tags 12 to 14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"startX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startX {
      get { return _startX; }
      set { _startX = value; }
    }

    private float _startY;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"startY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startY {
      get { return _startY; }
      set { _startY = value; }
    }

    private float _dirX;
    /// <summary>
    /// dirX and dirY are stored exactly as given. Nothing here normalises them or checks their
    /// length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"dirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dirX {
      get { return _dirX; }
      set { _dirX = value; }
    }

    private float _dirY;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"dirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dirY {
      get { return _dirY; }
      set { _dirY = value; }
    }

    private int _liveTime;
    /// <summary>
    /// liveTime and liveMaxTime reuse the names from m_10001_toc but sit at tags 15 and 16 here,
    /// not 13 and 14.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"liveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveTime {
      get { return _liveTime; }
      set { _liveTime = value; }
    }

    private int _liveMaxTime;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"liveMaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveMaxTime {
      get { return _liveMaxTime; }
      set { _liveMaxTime = value; }
    }

    private int _aimFishId;
    /// <summary>
    /// This is a plain required int. A value of 0 is still written and cannot be told apart from an
    /// unset field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"aimFishId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aimFishId {
      get { return _aimFishId; }
      set { _aimFishId = value; }
    }

    private int _trigger_property;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"trigger_property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trigger_property {
      get { return _trigger_property; }
      set { _trigger_property = value; }
    }

    private int _gun_id;
    /// <summary>
    /// gun_id and gun_direction at tags 19 and 20 each take a two-byte tag, for example 0x98 0x01
    /// for tag 19.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"gun_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gun_id {
      get { return _gun_id; }
      set { _gun_id = value; }
    }

    private int _gun_direction;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"gun_direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gun_direction {
      get { return _gun_direction; }
      set { _gun_direction = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10003_toc")]
  public partial class m_10003_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Tags 1 through 20 match m_10003_tos exactly, so a m_10003_tos payload decodes here with gold
    /// left at 0. A m_10003_toc payload read as m_10003_tos puts gold into the unknown-field store.
    /// </summary>
    public m_10003_toc() {}
    
    private int _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private int _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }

    private long _bullet_id;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bullet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long bullet_id {
      get { return _bullet_id; }
      set { _bullet_id = value; }
    }

    private int _seat_id;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"seat_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seat_id {
      get { return _seat_id; }
      set { _seat_id = value; }
    }

    private int _player_id;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int player_id {
      get { return _player_id; }
      set { _player_id = value; }
    }

    private int _bullet_radian;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"bullet_radian", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_radian {
      get { return _bullet_radian; }
      set { _bullet_radian = value; }
    }

    private int _bullet_level;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"bullet_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_level {
      get { return _bullet_level; }
      set { _bullet_level = value; }
    }

    private int _bullet_multiple;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"bullet_multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_multiple {
      get { return _bullet_multiple; }
      set { _bullet_multiple = value; }
    }

    private int _bullet_speed;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"bullet_speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bullet_speed {
      get { return _bullet_speed; }
      set { _bullet_speed = value; }
    }

    private int _buttle_recover_count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"buttle_recover_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buttle_recover_count {
      get { return _buttle_recover_count; }
      set { _buttle_recover_count = value; }
    }

    private float _startX;
    [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"startX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startX {
      get { return _startX; }
      set { _startX = value; }
    }

    private float _startY;
    [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"startY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float startY {
      get { return _startY; }
      set { _startY = value; }
    }

    private float _dirX;
    [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"dirX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dirX {
      get { return _dirX; }
      set { _dirX = value; }
    }

    private float _dirY;
    [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"dirY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float dirY {
      get { return _dirY; }
      set { _dirY = value; }
    }

    private int _liveTime;
    [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"liveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveTime {
      get { return _liveTime; }
      set { _liveTime = value; }
    }

    private int _liveMaxTime;
    [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"liveMaxTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int liveMaxTime {
      get { return _liveMaxTime; }
      set { _liveMaxTime = value; }
    }

    private int _aimFishId;
    [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"aimFishId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aimFishId {
      get { return _aimFishId; }
      set { _aimFishId = value; }
    }

    private int _trigger_property;
    [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"trigger_property", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int trigger_property {
      get { return _trigger_property; }
      set { _trigger_property = value; }
    }

    private int _gun_id;
    [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"gun_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gun_id {
      get { return _gun_id; }
      set { _gun_id = value; }
    }

    private int _gun_direction;
    [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"gun_direction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gun_direction {
      get { return _gun_direction; }
      set { _gun_direction = value; }
    }

    private long _gold;
    /// <summary>
    /// This is a 64-bit varint at tag 21, encoded as tag bytes 0xA8 0x01 and then the value. Only
    /// this class has a field beyond tag 20.
    /// </summary>
    [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long gold {
      get { return _gold; }
      set { _gold = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"m_10004_toc")]
  public partial class m_10004_toc : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Its three fields match tags 1 to 3 of m_10003_tos and m_10003_toc in type. Either of those
    /// messages therefore decodes into this class, and their remaining fields go to the
    /// unknown-field store.
    /// </summary>
    public m_10004_toc() {}
    
    private int _roomId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roomId {
      get { return _roomId; }
      set { _roomId = value; }
    }

    private int _tableId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tableId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int tableId {
      get { return _tableId; }
      set { _tableId = value; }
    }

    private long _bullet_id;
    /// <summary>
    /// bullet_id is a long at tag 3, so a value copied from m_10003_tos or m_10003_toc fits without
    /// narrowing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bullet_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long bullet_id {
      get { return _bullet_id; }
      set { _bullet_id = value; }
    }

    /// <summary>
    /// Unknown fields read here, such as tags 4 and up from a larger bullet message, are held here
    /// until this instance is written again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
