/*
 * Defines the protobuf-net message m_748_toc. It has required is_succ, fail_index and fail_reason
 * fields at tags 1 to 3, and a repeated mail_info list at tag 4, which uses the mail_info contract
 * defined alongside. Unknown fields are kept in extensionObject.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_748_toc")]
	public class m_748_toc : IExtensible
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
		/// Each mail_info element is read with that type's own tag layout and appended here. The
		/// list stays empty, not null, when no mail arrives.
		/// </summary>
		private readonly List<mail_info> _mail_list = new List<mail_info>();
		[ProtoMember(4, Name="mail_list", DataFormat = DataFormat.Default)]
		public List<mail_info> mail_list
		{
			get { return _mail_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
