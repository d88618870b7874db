/*
 * Returns a required success flag, index and reason at tags 1 to 3, then four separate
 * ranking_list_info lists at tags 4 to 7. Each list is a readonly, getter-only collection created
 * with the object, so deserialization fills it in place and callers read it without a null check.
 * Entries keep the order they had on the wire within each list; nothing here sorts them or ties
 * one list to another.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"m_773_toc")]
  public class m_773_toc : IExtensible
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
    /// The ranking lists are not marked required, so an empty one is simply absent on the wire and
    /// reads back as an empty list, not null.
    /// </summary>
    private readonly List<MyProto.ranking_list_info> _gold_ranking = new List<MyProto.ranking_list_info>();
    [ProtoMember(4, Name=@"gold_ranking", DataFormat = DataFormat.Default)]
    public List<MyProto.ranking_list_info> gold_ranking
    {
      get { return _gold_ranking; }
    }
    private readonly List<MyProto.ranking_list_info> _lottery_ranking = new List<MyProto.ranking_list_info>();
    [ProtoMember(5, Name=@"lottery_ranking", DataFormat = DataFormat.Default)]
    public List<MyProto.ranking_list_info> lottery_ranking
    {
      get { return _lottery_ranking; }
    }
    private readonly List<MyProto.ranking_list_info> _recharge_ranking = new List<MyProto.ranking_list_info>();
    [ProtoMember(6, Name=@"recharge_ranking", DataFormat = DataFormat.Default)]
    public List<MyProto.ranking_list_info> recharge_ranking
    {
      get { return _recharge_ranking; }
    }
    /// <summary>
    /// Tag 7 keys each element with the byte (7 &lt;&lt; 3) | 2 = 0x3A.
    /// </summary>
    private readonly List<MyProto.ranking_list_info> _hit_fish_ranking = new List<MyProto.ranking_list_info>();
    [ProtoMember(7, Name=@"hit_fish_ranking", DataFormat = DataFormat.Default)]
    public List<MyProto.ranking_list_info> hit_fish_ranking
    {
      get { return _hit_fish_ranking; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
