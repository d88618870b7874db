using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_630_tos")]
	public partial class m_630_tos : IExtensible
	{
		private int _prop_id;
		[ProtoMember(1, IsRequired = true, Name = @"prop_id", DataFormat = DataFormat.TwosComplement)]
		public int prop_id
		{
			get { return _prop_id; }
			set { _prop_id = value; }
		}
		private int _prop_num;
		[ProtoMember(2, IsRequired = true, Name = @"prop_num", DataFormat = DataFormat.TwosComplement)]
		public int prop_num
		{
			get { return _prop_num; }
			set { _prop_num = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

    [Serializable, ProtoContract(Name = @"m_630_toc")]
	public partial class m_630_toc : IExtensible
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
		/// jump_to sits before the list, so the list here is field 5, not 4 as in the other
		/// replies. Its key byte is (5 &lt;&lt; 3) | 2 = 0x2A.
		/// </summary>
		private int _jump_to;
		[ProtoMember(4, IsRequired = true, Name = @"jump_to", DataFormat = DataFormat.TwosComplement)]
		public int jump_to
		{
			get { return _jump_to; }
			set { _jump_to = value; }
		}
		/// <summary>
		/// This has no IsRequired, so an empty list adds no bytes, unlike jump_to, which is written
		/// even when zero.
		/// </summary>
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		[ProtoMember(5, Name = @"prop_list", DataFormat = DataFormat.Default)]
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
