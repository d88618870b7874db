/*
 * Defines the protobuf-net message m_730_toc. It has seven required scalars at tags 1 to 7,
 * including pay_id, price, if_get_month_card and month_card_num, followed by a repeated
 * prop_goods_info_toc list at tag 8. Properties reach the wire only through their ProtoMember tag
 * numbers and formats, so renumbering a member breaks compatibility with the other side.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_730_toc")]
	public class m_730_toc : IExtensible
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
		private int _pay_id;
		[ProtoMember(4, IsRequired = true, Name="pay_id", DataFormat = DataFormat.TwosComplement)]
		public int pay_id
		{
			get { return _pay_id; }
			set { _pay_id = value;}
		}
		private int _price;
		/// <summary>
		/// A required int at tag 5, written as a plain varint. A value of 600 encodes as two bytes;
		/// any negative value encodes as ten.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name="price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value;}
		}
		private bool _if_get_month_card;
		/// <summary>
		/// A bool at tag 6, sent as a varint 0 or 1. Because it is required, it is written even
		/// when false.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name="if_get_month_card", DataFormat = DataFormat.Default)]
		public bool if_get_month_card
		{
			get { return _if_get_month_card; }
			set { _if_get_month_card = value;}
		}
		private int _month_card_num;
		[ProtoMember(7, IsRequired = true, Name="month_card_num", DataFormat = DataFormat.TwosComplement)]
		public int month_card_num
		{
			get { return _month_card_num; }
			set { _month_card_num = value;}
		}
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		/// <summary>
		/// A repeated field at tag 8. Deserializing adds items to this existing list, so merging
		/// into a reused instance keeps the items already there.
		/// </summary>
		[ProtoMember(8, Name="prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get { return _prop_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
