/*
 * Adds a required long gold_num at tag 4 to the shared flag, index and reason fields at tags 1 to
 * 3. All four are written on every serialization, because each member is required.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_779_toc")]
  public class m_779_toc : IExtensible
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
    private string _fail_reason;
    [ProtoMember(3, IsRequired = true, Name=@"fail_reason", DataFormat = DataFormat.Default)]
    public string fail_reason
    {
      get { return _fail_reason; }
      set { _fail_reason = value; }
    }
    /// <summary>
    /// Using long lets amounts above 2,147,483,647 fit. A value of 2^31 encodes as a five-byte
    /// varint after the key byte 0x20.
    /// </summary>
    private long _gold_num;
    [ProtoMember(4, IsRequired = true, Name=@"gold_num", DataFormat = DataFormat.TwosComplement)]
    public long gold_num
    {
      get { return _gold_num; }
      set { _gold_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
