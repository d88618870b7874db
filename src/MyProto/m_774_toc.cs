/*
 * Combines the shared required result fields at tags 1 to 3 with four required int counters at
 * tags 4 to 7. All seven are scalars with trivial accessors, so each property returns exactly what
 * the wire held and nothing is computed. Because every member is required, serializing a fresh
 * instance still writes all seven tags, sending the counters as 0 rather than omitting them.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_774_toc")]
  public class m_774_toc : IExtensible
  {
    private bool _is_succ;
    [ProtoMember(1, IsRequired = true, Name=@"is_succ", DataFormat = DataFormat.Default)]
    public bool is_succ
    {
      get { return _is_succ; }
      set { _is_succ = value; }
    }
    private int _fail_index;
    [ProtoMember(2, IsRequired = true, Name=@"fail_index", DataFormat = DataFormat.TwosComplement)]
    public int fail_index
    {
      get { return _fail_index; }
      set { _fail_index = value; }
    }
    /// <summary>
    /// Strings travel as length-delimited UTF-8, so a reason of "ok" costs four bytes: a key byte
    /// 0x1A, a length byte 2 and two data bytes.
    /// </summary>
    private string _fail_reason;
    [ProtoMember(3, IsRequired = true, Name=@"fail_reason", DataFormat = DataFormat.Default)]
    public string fail_reason
    {
      get { return _fail_reason; }
      set { _fail_reason = value; }
    }
    private int _hammer_num;
    [ProtoMember(4, IsRequired = true, Name=@"hammer_num", DataFormat = DataFormat.TwosComplement)]
    public int hammer_num
    {
      get { return _hammer_num; }
      set { _hammer_num = value; }
    }
    private int _elementary_hammer_egg_num;
    /// <summary>
    /// A counter from 0 to 127 fits in one varint byte; 128 needs two.
    /// </summary>
    [ProtoMember(5, IsRequired = true, Name=@"elementary_hammer_egg_num", DataFormat = DataFormat.TwosComplement)]
    public int elementary_hammer_egg_num
    {
      get { return _elementary_hammer_egg_num; }
      set { _elementary_hammer_egg_num = value; }
    }
    private int _middle_rank_hammer_egg_num;
    [ProtoMember(6, IsRequired = true, Name=@"middle_rank_hammer_egg_num", DataFormat = DataFormat.TwosComplement)]
    public int middle_rank_hammer_egg_num
    {
      get { return _middle_rank_hammer_egg_num; }
      set { _middle_rank_hammer_egg_num = value; }
    }
    private int _advanced_hammer_egg_num;
    [ProtoMember(7, IsRequired = true, Name=@"advanced_hammer_egg_num", DataFormat = DataFormat.TwosComplement)]
    public int advanced_hammer_egg_num
    {
      get { return _advanced_hammer_egg_num; }
      set { _advanced_hammer_egg_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
