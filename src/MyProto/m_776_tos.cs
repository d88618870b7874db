/*
 * Carries one required int buy_num at tag 1. The setter applies no range check, so zero or
 * negative counts are serialized exactly as assigned.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_776_tos")]
  public class m_776_tos : IExtensible
  {
    private int _buy_num;
    [ProtoMember(1, IsRequired = true, Name=@"buy_num", DataFormat = DataFormat.TwosComplement)]
    public int buy_num
    {
      get { return _buy_num; }
      set { _buy_num = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
