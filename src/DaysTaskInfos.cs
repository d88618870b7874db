/*
 * Protobuf-net contract for the daily task list: a repeated list of TaskList entries, each with an
 * id, reward text, description, progress text and state, plus one overall activity value. The
 * serializer builds both classes through their parameterless constructors and adds decoded entries
 * to the existing read-only list. Fields this contract doesn't know are kept in each object's
 * extension store, so they survive when the message is encoded again.
 */
namespace MyProto {
  /// <summary>
  /// 每日任务: the daily counterpart of WeekTaskInfos, with the same field numbers.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DaysTaskInfos")]
  public partial class DaysTaskInfos : global::ProtoBuf.IExtensible {
    public DaysTaskInfos() {}

    /// <summary>
    /// The list is created with the object and never replaced, so it is never null; an empty
    /// message gives an empty list, and decoding appends to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<DaysTaskInfos.TaskList> _taskList = new global::System.Collections.Generic.List<DaysTaskInfos.TaskList>();
    [global::ProtoBuf.ProtoMember(1, Name=@"taskList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DaysTaskInfos.TaskList> taskList {
      get { return _taskList; }
    }

    private int _activity;
    /// <summary>
    /// Because the field is required, it is written even when it is 0. TwosComplement encodes it as
    /// a plain varint, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int activity {
      get { return _activity; }
      set { _activity = value; }
    }

    /// <summary>
    /// Starts null. Extensible.GetExtensionObject creates the store only when createIfMissing is
    /// true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskList")]
    public partial class TaskList : global::ProtoBuf.IExtensible {
      public TaskList() {}

      /// <summary>
      /// Field numbers 1 to 5 belong to TaskList alone and don't clash with the outer message's
      /// fields 1 and 2.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id {
        get { return _id; }
        set { _id = value; }
      }

      /// <summary>
      /// Reward, description and progress all travel as text. With no initializer, each stays null
      /// until it is set or decoded.
      /// </summary>
      private string _rewardInfos;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rewardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string rewardInfos {
        get { return _rewardInfos; }
        set { _rewardInfos = value; }
      }

      private string _des;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string des {
        get { return _des; }
        set { _des = value; }
      }

      private string _progress;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"progress", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string progress {
        get { return _progress; }
        set { _progress = value; }
      }

      private int _state;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int state {
        get { return _state; }
        set { _state = value; }
      }

      /// <summary>
      /// Each entry has its own unknown-field store, separate from the outer message's store.
      /// </summary>
      private global::ProtoBuf.IExtension extensionObject;
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  }
}
