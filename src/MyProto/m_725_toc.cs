/*
 * Defines the protobuf-net message m_725_toc. It has three required scalars, is_succ, fail_index
 * and fail_reason, at tags 1 to 3, and a repeated prop_goods_info_toc list at tag 4. Fields the
 * contract does not know are held in extensionObject, so they survive a read-then-write round
 * trip.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_725_toc")]
	public class m_725_toc : IExtensible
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
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		[ProtoMember(4, Name="prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get { return _prop_list; }
		}
		/// <summary>
		/// The extension object is created on request only when createIfMissing is true. It stays
		/// null for messages that carried no unknown fields.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
