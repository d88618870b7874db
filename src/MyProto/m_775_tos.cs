/*
 * Sends one required int scene_index at tag 1. Under TwosComplement a negative index costs ten
 * bytes on the wire, and 0 still appears explicitly.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_775_tos")]
  public class m_775_tos : IExtensible
  {
    private int _scene_index;
    [ProtoMember(1, IsRequired = true, Name=@"scene_index", DataFormat = DataFormat.TwosComplement)]
    public int scene_index
    {
      get { return _scene_index; }
      set { _scene_index = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
