using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_700_tos")]
	public partial class m_700_tos : IExtensible
	{
		/// <summary>
		/// The request prop is one nested message under key 0x0A.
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

    [Serializable, ProtoContract(Name = @"m_700_toc")]
	public partial class m_700_toc : IExtensible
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
		/// Here field 4 is named prop and is a repeated list, not the single message that prop
		/// means in m_700_tos. Its schema name is also prop, not prop_list.
		/// </summary>
		private readonly List<prop_goods_info_toc> _prop = new List<prop_goods_info_toc>();
		[ProtoMember(4, Name = @"prop", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop
		{
			get { return _prop; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
