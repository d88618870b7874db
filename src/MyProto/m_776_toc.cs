/*
 * Holds the required flag, index and reason at tags 1 to 3 and a repeated prop_goods_info_toc list
 * at tag 4. This matches m_775_toc field for field; the two types differ only by their contract
 * names.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_776_toc")]
  public class m_776_toc : IExtensible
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
    /// Callers change the contents through methods such as Add or Clear on the returned list. The
    /// property has no setter and the field is readonly, so the list itself cannot be replaced.
    /// </summary>
    private readonly List<MyProto.prop_goods_info_toc> _prop_list = new List<MyProto.prop_goods_info_toc>();
    [ProtoMember(4, Name=@"prop_list", DataFormat = DataFormat.Default)]
    public List<MyProto.prop_goods_info_toc> prop_list
    {
      get { return _prop_list; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
