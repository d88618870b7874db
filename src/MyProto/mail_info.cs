/*
 * Defines the protobuf-net contract mail_info, which m_748_toc carries in its mail_list. It has
 * seven required fields at tags 1 to 7, including a long mail_index and a normal_date_time
 * mail_time, a repeated prop_goods_info_toc list at tag 8, and a single optional int, snatch_mail,
 * at tag 9. Because tags 1 to 7 are required, they are written even when they hold default values.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="mail_info")]
	public class mail_info : IExtensible
	{
		private long _mail_index;
		[ProtoMember(1, IsRequired = true, Name="mail_index", DataFormat = DataFormat.TwosComplement)]
		public long mail_index
		{
			get { return _mail_index; }
			set { _mail_index = value;}
		}
		private int _mail_type;
		[ProtoMember(2, IsRequired = true, Name="mail_type", DataFormat = DataFormat.TwosComplement)]
		public int mail_type
		{
			get { return _mail_type; }
			set { _mail_type = value;}
		}
		private string _mail_name;
		[ProtoMember(3, IsRequired = true, Name="mail_name", DataFormat = DataFormat.Default)]
		public string mail_name
		{
			get { return _mail_name; }
			set { _mail_name = value;}
		}
		/// <summary>
		/// A required member of type normal_date_time, whose own contract decides how it is encoded
		/// at tag 4.
		/// </summary>
		private normal_date_time _mail_time;
		[ProtoMember(4, IsRequired = true, Name="mail_time", DataFormat = DataFormat.Default)]
		public normal_date_time mail_time
		{
			get { return _mail_time; }
			set { _mail_time = value;}
		}
		private string _mail_sender;
		[ProtoMember(5, IsRequired = true, Name="mail_sender", DataFormat = DataFormat.Default)]
		public string mail_sender
		{
			get { return _mail_sender; }
			set { _mail_sender = value;}
		}
		/// <summary>
		/// Declared as an int rather than a bool, so any integer value is carried through unchanged
		/// as a plain varint.
		/// </summary>
		private int _mail_arleady_read;
		[ProtoMember(6, IsRequired = true, Name="mail_arleady_read", DataFormat = DataFormat.TwosComplement)]
		public int mail_arleady_read
		{
			get { return _mail_arleady_read; }
			set { _mail_arleady_read = value;}
		}
		private string _mail_msg;
		[ProtoMember(7, IsRequired = true, Name="mail_msg", DataFormat = DataFormat.Default)]
		public string mail_msg
		{
			get { return _mail_msg; }
			set { _mail_msg = value;}
		}
		/// <summary>
		/// Repeated tag 8 uses the same prop_goods_info_toc item type as the prop_list fields of
		/// the other messages here. Items are appended during deserialization, and the list is
		/// empty when the tag is absent.
		/// </summary>
		private readonly List<prop_goods_info_toc> _mail_prop = new List<prop_goods_info_toc>();
		[ProtoMember(8, Name="mail_prop", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> mail_prop
		{
			get { return _mail_prop; }
		}
		/// <summary>
		/// This is the only optional field in the contract. With DefaultValue 0, protobuf-net skips
		/// writing it when it equals 0, and a message without tag 9 reads back as 0. As a result,
		/// an explicit 0 and an absent field cannot be told apart.
		/// </summary>
		private int _snatch_mail = default(int);
		[ProtoMember(9, IsRequired = false, Name="snatch_mail", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int snatch_mail
		{
			get { return _snatch_mail; }
			set { _snatch_mail = value;}
		}
		/// <summary>
		/// Keeps tags this contract does not declare, so nested mail entries keep their unknown
		/// fields when they are re-sent.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
