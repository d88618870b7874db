/*
 * Defines the protobuf-net message m_740_toc. It has required is_succ, fail_index and fail_reason
 * fields at tags 1 to 3, and a repeated level_gift_bag list at tag 4. Unknown incoming fields are
 * preserved in extensionObject for round trips.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_740_toc")]
	public class m_740_toc : IExtensible
	{
		private bool _is_succ;
		[ProtoMember(1, IsRequired = true, Name="is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get { return _is_succ; }
			set { _is_succ = value;}
		}
		private int _fail_index;
		[ProtoMember(2, IsRequired = true, Name="fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get { return _fail_index; }
			set { _fail_index = value;}
		}
		private string _fail_reason;
		[ProtoMember(3, IsRequired = true, Name="fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get { return _fail_reason; }
			set { _fail_reason = value;}
		}
		/// <summary>
		/// Each element is a nested level_gift_bag message. Deserializing appends to this list, and
		/// the list is empty rather than null when tag 4 is missing.
		/// </summary>
		private readonly List<level_gift_bag> _level_list = new List<level_gift_bag>();
		[ProtoMember(4, Name="level_list", DataFormat = DataFormat.Default)]
		public List<level_gift_bag> level_list
		{
			get { return _level_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
