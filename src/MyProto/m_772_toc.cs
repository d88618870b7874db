/*
 * Declares required scalars at tags 1 to 4 and a list of prop_goods_info_toc entries at tag 5. Tag
 * numbers, not declaration order, fix the layout. prop_list is declared before lottery, but this
 * changes nothing on the wire, because protobuf-net writes members in ascending tag order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_772_toc")]
  public class m_772_toc : IExtensible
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
    private readonly List<MyProto.prop_goods_info_toc> _prop_list = new List<MyProto.prop_goods_info_toc>();
    /// <summary>
    /// Renumbering this member or lottery would break exchange with any peer using the same tag
    /// scheme, because fields are matched by number.
    /// </summary>
    [ProtoMember(5, Name=@"prop_list", DataFormat = DataFormat.Default)]
    public List<MyProto.prop_goods_info_toc> prop_list
    {
      get { return _prop_list; }
    }
    private int _lottery;
    [ProtoMember(4, IsRequired = true, Name=@"lottery", DataFormat = DataFormat.TwosComplement)]
    public int lottery
    {
      get { return _lottery; }
      set { _lottery = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
