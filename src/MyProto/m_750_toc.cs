/*
 * Defines the protobuf-net message m_750_toc. It has required is_succ, fail_index and fail_reason
 * fields at tags 1 to 3, a required long mail_index at tag 4, and a repeated prop_goods_info_toc
 * list at tag 5. Tag numbers drive the encoding.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_750_toc")]
	public class m_750_toc : IExtensible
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
		/// As a 64-bit varint, a value of 1000 takes two bytes. A negative value takes ten bytes.
		/// </summary>
		private long _mail_index;
		[ProtoMember(4, IsRequired = true, Name="mail_index", DataFormat = DataFormat.TwosComplement)]
		public long mail_index
		{
			get { return _mail_index; }
			set { _mail_index = value;}
		}
		/// <summary>
		/// Deserialization appends into this readonly list. It is left empty, never null, when tag
		/// 5 is missing.
		/// </summary>
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		[ProtoMember(5, Name="prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get { return _prop_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
