/*
 * Holds a protobuf-net message of five required scalar fields: a success flag, an int index, a
 * string reason and two ints. Each property only reads and writes its backing field, so
 * serialization moves values straight between wire tags 1 to 5 and these fields. The extension
 * object keeps any tags this class does not declare, so they survive a read and re-write.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_754_toc")]
  public class m_754_toc : IExtensible
  {
    private bool _is_succ;
    [ProtoMember(1, IsRequired = true, Name=@"is_succ", DataFormat = DataFormat.Default)]
    public bool is_succ
    {
      get { return _is_succ; }
      set { _is_succ = value; }
    }
    private int _fail_index;
    /// <summary>
    /// TwosComplement writes plain varints, so a negative value such as -1 takes ten bytes on the
    /// wire, while 0 to 127 take one.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"fail_index", DataFormat = DataFormat.TwosComplement)]
    public int fail_index
    {
      get { return _fail_index; }
      set { _fail_index = value; }
    }
    private string _fail_reason;
    [ProtoMember(3, IsRequired = true, Name=@"fail_reason", DataFormat = DataFormat.Default)]
    public string fail_reason
    {
      get { return _fail_reason; }
      set { _fail_reason = value; }
    }
    private int _novice_task_info;
    [ProtoMember(4, IsRequired = true, Name=@"novice_task_info", DataFormat = DataFormat.TwosComplement)]
    public int novice_task_info
    {
      get { return _novice_task_info; }
      set { _novice_task_info = value; }
    }
    private int _novice_task_fish_num;
    [ProtoMember(5, IsRequired = true, Name=@"novice_task_fish_num", DataFormat = DataFormat.TwosComplement)]
    public int novice_task_fish_num
    {
      get { return _novice_task_fish_num; }
      set { _novice_task_fish_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
