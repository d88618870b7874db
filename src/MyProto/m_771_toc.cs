/*
 * Holds only a required bool at tag 1, written as varint 0 or 1 even when false, plus the
 * extension holder for undeclared tags.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_771_toc")]
  public class m_771_toc : IExtensible
  {
    private bool _is_succ;
    [ProtoMember(1, IsRequired = true, Name=@"is_succ", DataFormat = DataFormat.Default)]
    public bool is_succ
    {
      get { return _is_succ; }
      set { _is_succ = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
