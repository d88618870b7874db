/*
 * Holds two required numbers: an int residue_num at tag 1 and a long relief_gold_num at tag 2. The
 * long is written as a 64-bit varint, so a value beyond int range, such as 3,000,000,000,
 * round-trips without truncation.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_778_toc")]
  public class m_778_toc : IExtensible
  {
    private int _residue_num;
    [ProtoMember(1, IsRequired = true, Name=@"residue_num", DataFormat = DataFormat.TwosComplement)]
    public int residue_num
    {
      get { return _residue_num; }
      set { _residue_num = value; }
    }
    private long _relief_gold_num;
    [ProtoMember(2, IsRequired = true, Name=@"relief_gold_num", DataFormat = DataFormat.TwosComplement)]
    public long relief_gold_num
    {
      get { return _relief_gold_num; }
      set { _relief_gold_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
