using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_610_tos")]
	public partial class m_610_tos : IExtensible
	{
		/// <summary>
		/// prop_id and prop_num must keep field numbers 1 and 2 to match the peer. The Name strings
		/// do not go on the wire.
		/// </summary>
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

    [Serializable, ProtoContract(Name = @"m_610_toc")]
	public partial class m_610_toc : IExtensible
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
		/// Each entry is written as its own length-prefixed field 4, with key byte (4 &lt;&lt; 3) |
		/// 2 = 0x22. The order on the wire is the order kept on read.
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
