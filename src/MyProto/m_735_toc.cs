/*
 * Defines the protobuf-net message m_735_toc. It has required is_succ, fail_index and fail_reason
 * fields at tags 1 to 3, a required month_card_num at tag 4, and a repeated prop_goods_info_toc
 * list at tag 5. Tag numbers, not property names, drive the encoding.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_735_toc")]
	public class m_735_toc : IExtensible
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
		private int _month_card_num;
		/// <summary>
		/// Because this field is required, a value of 0 is still written. That takes two bytes: the
		/// key byte 32 (tag 4, wire type 0), then the value 0.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name="month_card_num", DataFormat = DataFormat.TwosComplement)]
		public int month_card_num
		{
			get { return _month_card_num; }
			set { _month_card_num = value;}
		}
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		[ProtoMember(5, Name="prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get { return _prop_list; }
		}
		/// <summary>
		/// Holds any fields outside this contract so they are re-emitted when the object is
		/// serialized again.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
