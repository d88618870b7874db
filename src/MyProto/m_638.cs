using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_638_tos")]
	public partial class m_638_tos : IExtensible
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
		/// <summary>
		/// put_telephone is field 3, written as length-prefixed UTF-8. The string is sent as set,
		/// and this class makes no checks on it.
		/// </summary>
		private string _put_telephone;
		[ProtoMember(3, IsRequired = true, Name = @"put_telephone", DataFormat = DataFormat.Default)]
		public string put_telephone
		{
			get { return _put_telephone; }
			set { _put_telephone = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

    [Serializable, ProtoContract(Name = @"m_638_toc")]
	public partial class m_638_toc : IExtensible
	{
		/// <summary>
		/// This reply carries only the status fields and returns no item list.
		/// </summary>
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
		/// <summary>
		/// fail_reason is field 3 and length-prefixed, so "abc" is written as 1A 03 61 62 63.
		/// </summary>
		private string _fail_reason;
		[ProtoMember(3, IsRequired = true, Name = @"fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get { return _fail_reason; }
			set { _fail_reason = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
