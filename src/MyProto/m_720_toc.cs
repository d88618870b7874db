/*
 * Defines a protobuf-net message contract named m_720_toc with five required scalar fields at tags
 * 1 to 5 and two repeated message fields, special_list at tag 6 and prop_list at tag 7. The
 * serializer matches properties by their ProtoMember tag numbers, not by property names, so those
 * numbers must agree with the peer's schema. Fields the contract does not declare are kept in
 * extensionObject and are written back out on reserialization.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_720_toc")]
	public class m_720_toc : IExtensible
	{
		private bool _is_succ;
		[ProtoMember(1, IsRequired = true, Name="is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get { return _is_succ; }
			set { _is_succ = value;}
		}
		private int _fail_index;
		/// <summary>
		/// This field is required, so it is written even when it is 0. TwosComplement encodes it as
		/// a plain varint: 5 takes one byte, but -1 takes ten.
		/// </summary>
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
		private int _gift_bag_id;
		[ProtoMember(4, IsRequired = true, Name="gift_bag_id", DataFormat = DataFormat.TwosComplement)]
		public int gift_bag_id
		{
			get { return _gift_bag_id; }
			set { _gift_bag_id = value;}
		}
		private int _pay_id;
		[ProtoMember(5, IsRequired = true, Name="pay_id", DataFormat = DataFormat.TwosComplement)]
		public int pay_id
		{
			get { return _pay_id; }
			set { _pay_id = value;}
		}
		/// <summary>
		/// The list is readonly and has only a getter, so deserializing appends each incoming
		/// element to it. When the field is absent, the list stays empty rather than null.
		/// </summary>
		private readonly List<protobuf_gift_bag_special> _special_list = new List<protobuf_gift_bag_special>();
		[ProtoMember(6, Name="special_list", DataFormat = DataFormat.Default)]
		public List<protobuf_gift_bag_special> special_list
		{
			get { return _special_list; }
		}
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		[ProtoMember(7, Name="prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get { return _prop_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
