/*
 * Maps tags 1 to 3 to a required success flag, index and reason string, and tag 4 to a list of
 * prop_goods_info_toc messages, each written as its own length-delimited entry. Scalars are
 * emitted even at default values, while the list contributes nothing when it is empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_770_toc")]
  public class m_770_toc : IExtensible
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
    private readonly List<MyProto.prop_goods_info_toc> _sign_in_prop = new List<MyProto.prop_goods_info_toc>();
    /// <summary>
    /// Tag 4 uses wire type 2, giving a key byte of (4 &lt;&lt; 3) | 2 = 0x22 before each list
    /// element.
    /// </summary>
    [ProtoMember(4, Name=@"sign_in_prop", DataFormat = DataFormat.Default)]
    public List<MyProto.prop_goods_info_toc> sign_in_prop
    {
      get { return _sign_in_prop; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
