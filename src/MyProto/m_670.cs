using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_670_tos")]
	public partial class m_670_tos : IExtensible
	{
		/// <summary>
		/// prop is a nested prop_goods_info_tos, written length-prefixed under key 0x0A.
		/// </summary>
		private prop_goods_info_tos _prop;
		[ProtoMember(1, IsRequired = true, Name = @"prop", DataFormat = DataFormat.Default)]
		public prop_goods_info_tos prop
		{
			get { return _prop; }
			set { _prop = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

    [Serializable, ProtoContract(Name = @"m_670_toc")]
	public partial class m_670_toc : IExtensible
	{
		private bool _is_succ;
		[ProtoMember(1, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get { return _is_succ; }
			set { _is_succ = value; }
		}
		private int _fail_index;
		[ProtoMember(2, IsRequired = true, Name = @"fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get { return _fail_index; }
			set { _fail_index = value; }
		}
		private string _fail_reason;
		[ProtoMember(3, IsRequired = true, Name = @"fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get { return _fail_reason; }
			set { _fail_reason = value; }
		}
		/// <summary>
		/// The request sends one prop_goods_info_tos, while the reply returns prop_goods_info_toc
		/// entries. The two types are not interchangeable here.
		/// </summary>
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		[ProtoMember(4, Name = @"prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get { return _prop_list; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
