using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_550_tos")]
	public partial class m_550_tos : IExtensible
	{
		/// <summary>
		/// The request holds only the price. Field 1 is a plain varint, so price 100 goes out as
		/// bytes 08 64, and a negative price takes ten bytes.
		/// </summary>
		private int _price;
		[ProtoMember(1, IsRequired = true, Name = @"price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}

		/// <summary>
		/// Holds fields this build does not know, so they survive a read and a re-write.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

    [Serializable, ProtoContract(Name = @"m_550_toc")]
	public partial class m_550_toc : IExtensible
	{
		private bool _is_succ;
		[ProtoMember(1, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get { return _is_succ; }
			set { _is_succ = value; }
		}
		/// <summary>
		/// fail_index is required, so a zero is still written, as key 0x10 then 0x00.
		/// </summary>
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
		private int _price;
		[ProtoMember(4, IsRequired = true, Name = @"price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		private int _num;
		[ProtoMember(5, IsRequired = true, Name = @"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		/// <summary>
		/// vip_grade is field 6, so its key byte is (6 &lt;&lt; 3) | 0 = 0x30.
		/// </summary>
		private int _vip_grade;
		[ProtoMember(6, IsRequired = true, Name = @"vip_grade", DataFormat = DataFormat.TwosComplement)]
		public int vip_grade
		{
			get { return _vip_grade; }
			set { _vip_grade = value; }
		}

		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
		}
	}

}
