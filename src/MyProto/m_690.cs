using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_690_tos")]
	public partial class m_690_tos : IExtensible
	{
		/// <summary>
		/// The request holds one item. The reply returns no list, only the status fields and
		/// jump_to.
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

    [Serializable, ProtoContract(Name = @"m_690_toc")]
	public partial class m_690_toc : IExtensible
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
		/// jump_to is field 4 and required, so even 0 is written, as bytes 20 00.
		/// </summary>
		private int _jump_to;
		[ProtoMember(4, IsRequired = true, Name = @"jump_to", DataFormat = DataFormat.TwosComplement)]
		public int jump_to
		{
			get { return _jump_to; }
			set { _jump_to = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
