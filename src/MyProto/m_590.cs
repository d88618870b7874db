using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_590_tos")]
	public partial class m_590_tos : IExtensible
	{
		/// <summary>
		/// info is the only request field. Because it is required, a value of zero is still sent
		/// rather than left out.
		/// </summary>
		private int _info;
		[ProtoMember(1, IsRequired = true, Name = @"info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get { return _info; }
			set { _info = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

    [Serializable, ProtoContract(Name = @"m_590_toc")]
	public partial class m_590_toc : IExtensible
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
		/// The list is created here and has no setter, so it is never null, and deserializing adds
		/// to it. An empty list writes nothing, so an empty reply and one without field 4 read the
		/// same.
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
