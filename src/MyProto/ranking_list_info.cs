/*
 * Describes one ranking entry with eight required fields at tags 1 to 8. Four are ints
 * (sort_index, val, player_id and portrait_id) and four are strings (account, nick, signature and
 * headimgurl). It is the element type of the four lists in m_773_toc, where each instance travels
 * as a nested length-delimited message. Nothing here ties sort_index to a list position; the order
 * is whatever the sender supplied.
 */
using System;
using ProtoBuf;
namespace MyProto
{
  [Serializable, ProtoContract(Name=@"ranking_list_info")]
  public class ranking_list_info : IExtensible
  {
    private int _sort_index;
    [ProtoMember(1, IsRequired = true, Name=@"sort_index", DataFormat = DataFormat.TwosComplement)]
    public int sort_index
    {
      get { return _sort_index; }
      set { _sort_index = value; }
    }
    /// <summary>
    /// val is a 32-bit int, so this field cannot carry a ranked quantity above 2,147,483,647.
    /// </summary>
    private int _val;
    [ProtoMember(2, IsRequired = true, Name=@"val", DataFormat = DataFormat.TwosComplement)]
    public int val
    {
      get { return _val; }
      set { _val = value; }
    }
    private int _player_id;
    [ProtoMember(3, IsRequired = true, Name=@"player_id", DataFormat = DataFormat.TwosComplement)]
    public int player_id
    {
      get { return _player_id; }
      set { _player_id = value; }
    }
    private string _account;
    [ProtoMember(4, IsRequired = true, Name=@"account", DataFormat = DataFormat.Default)]
    public string account
    {
      get { return _account; }
      set { _account = value; }
    }
    private string _nick;
    [ProtoMember(5, IsRequired = true, Name=@"nick", DataFormat = DataFormat.Default)]
    public string nick
    {
      get { return _nick; }
      set { _nick = value; }
    }
    private int _portrait_id;
    [ProtoMember(6, IsRequired = true, Name=@"portrait_id", DataFormat = DataFormat.TwosComplement)]
    public int portrait_id
    {
      get { return _portrait_id; }
      set { _portrait_id = value; }
    }
    private string _signature;
    [ProtoMember(7, IsRequired = true, Name=@"signature", DataFormat = DataFormat.Default)]
    public string signature
    {
      get { return _signature; }
      set { _signature = value; }
    }
    private string _headimgurl;
    /// <summary>
    /// All four strings are required, so even empty ones are written as a key byte plus a zero
    /// length, two bytes each.
    /// </summary>
    [ProtoMember(8, IsRequired = true, Name=@"headimgurl", DataFormat = DataFormat.Default)]
    public string headimgurl
    {
      get { return _headimgurl; }
      set { _headimgurl = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
