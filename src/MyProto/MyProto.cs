/*
 * Defines protobuf-net message contracts for the numbered messages 1400 to 1408, each number
 * having a _tos and a _toc class, plus four shopping_mall_* record types that travel as repeated
 * elements inside m_1402_toc through m_1405_toc. Every class is a plain property bag: setters
 * store values unchecked, and protobuf-net reads and writes members by the tag numbers in their
 * ProtoMember attributes, not by property names. Each class keeps a private extensionObject so
 * that fields it does not declare are held on read and written back on a later write. No class
 * calls another; the only links are list element types, so changing a shopping_mall_* tag changes
 * the bytes of the list message that carries it.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
	/// <summary>
	/// Record carried as one element of m_1402_toc.v_joining_list. The contract Name and each
	/// member Name only label the type in schema output; the wire holds tag numbers alone, so
	/// renaming a class or property keeps old bytes readable while renumbering a tag does not.
	/// </summary>
	[ProtoContract(Name="shopping_mall_joining_toc")]
	[Serializable]
	public class shopping_mall_joining_toc : IExtensible
	{
		/// <summary>
		/// Held as long, so values past the int range survive; with TwosComplement, 1 is written as
		/// one varint byte but any negative value takes ten.
		/// </summary>
		private long _duobao_no;
		private int _shangpin_id;
		private int _need_lottery;
		private int _join_lottery;
		private int _join_count;
		private string _shangpin_name;

		/// <summary>
		/// Tags 1 to 3 (duobao_no, shangpin_id, need_lottery) have the same numbers and types in
		/// all four shopping_mall_* records, so those three read back correctly even if bytes are
		/// parsed as a different record type.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public long duobao_no
		{
			get { return _duobao_no;}
			set { _duobao_no = value;}
		}

		/// <summary>
		/// IsRequired makes protobuf-net write this member even when it holds 0, so shangpin_id = 0
		/// still costs two bytes: key 0x10, which is (2 &lt;&lt; 3) | 0, then value 0x00.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "shangpin_id", DataFormat = DataFormat.TwosComplement)]
		public int shangpin_id
		{
			get { return _shangpin_id;}
			set { _shangpin_id = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "need_lottery", DataFormat = DataFormat.TwosComplement)]
		public int need_lottery
		{
			get { return _need_lottery;}
			set { _need_lottery = value;}
		}

		[ProtoMember(4, IsRequired = true, Name = "join_lottery", DataFormat = DataFormat.TwosComplement)]
		public int join_lottery
		{
			get { return _join_lottery;}
			set { _join_lottery = value;}
		}

		/// <summary>
		/// join_count is tag 5 here because join_lottery takes tag 4; in
		/// shopping_mall_award_results_toc and shopping_mall_win_award_results_toc it is tag 4, so
		/// code moving bytes between these types cannot go by the name.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "join_count", DataFormat = DataFormat.TwosComplement)]
		public int join_count
		{
			get { return _join_count;}
			set { _join_count = value;}
		}

		/// <summary>
		/// Strings go as length-delimited UTF-8 under wire type 2: for tag 6 the key byte is (6
		/// &lt;&lt; 3) | 2 = 0x32, then the byte length as a varint, then the text.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = "shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name;}
			set { _shangpin_name = value;}
		}

		/// <summary>
		/// Holds fields whose tags this class does not declare; it stays null until protobuf-net
		/// asks for it with createIfMissing true, which it does on meeting such a field while
		/// reading.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net builds each instance through this parameterless constructor before setting
		/// the members it reads.
		/// </summary>
		public shopping_mall_joining_toc() {}

		/// <summary>
		/// Gives protobuf-net the lazily created extension store; with createIfMissing false it can
		/// return null, which means no undeclared fields were read into this instance.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Record carried in m_1403_toc.v_award_results_list; at ten required fields it is the largest
	/// of the four shopping_mall_* records, with two longs, duobao_no and win_no, and four strings.
	/// </summary>
	[ProtoContract(Name="shopping_mall_award_results_toc")]
	[Serializable]
	public class shopping_mall_award_results_toc : IExtensible
	{
		private long _duobao_no;
		private int _shangpin_id;
		private int _need_lottery;
		private int _join_count;
		/// <summary>
		/// Kept as int with no check, so any value the sender writes, not only 0 or 1, is stored
		/// and passed on unchanged.
		/// </summary>
		private int _is_win;
		private long _win_no;
		private string _shangpin_name;
		private string _nick_name;
		private int _win_join_count;
		/// <summary>
		/// A string on the wire rather than a DateTime; any parsing of its text happens outside
		/// these classes.
		/// </summary>
		private string _award_results_time;

		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public long duobao_no
		{
			get { return _duobao_no;}
			set { _duobao_no = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "shangpin_id", DataFormat = DataFormat.TwosComplement)]
		public int shangpin_id
		{
			get { return _shangpin_id;}
			set { _shangpin_id = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "need_lottery", DataFormat = DataFormat.TwosComplement)]
		public int need_lottery
		{
			get { return _need_lottery;}
			set { _need_lottery = value;}
		}

		/// <summary>
		/// join_count is tag 4 here, one lower than in shopping_mall_joining_toc, because this
		/// record has no join_lottery.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "join_count", DataFormat = DataFormat.TwosComplement)]
		public int join_count
		{
			get { return _join_count;}
			set { _join_count = value;}
		}

		[ProtoMember(5, IsRequired = true, Name = "is_win", DataFormat = DataFormat.TwosComplement)]
		public int is_win
		{
			get { return _is_win;}
			set { _is_win = value;}
		}

		[ProtoMember(6, IsRequired = true, Name = "win_no", DataFormat = DataFormat.TwosComplement)]
		public long win_no
		{
			get { return _win_no;}
			set { _win_no = value;}
		}

		[ProtoMember(7, IsRequired = true, Name = "shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name;}
			set { _shangpin_name = value;}
		}

		[ProtoMember(8, IsRequired = true, Name = "nick_name", DataFormat = DataFormat.Default)]
		public string nick_name
		{
			get { return _nick_name;}
			set { _nick_name = value;}
		}

		/// <summary>
		/// Tags in this record run 1 to 10 in declaration order with no gaps; a new field has to
		/// take 11 or higher, since reusing a number would make old bytes land in the new property.
		/// </summary>
		[ProtoMember(9, IsRequired = true, Name = "win_join_count", DataFormat = DataFormat.TwosComplement)]
		public int win_join_count
		{
			get { return _win_join_count;}
			set { _win_join_count = value;}
		}

		[ProtoMember(10, IsRequired = true, Name = "award_results_time", DataFormat = DataFormat.Default)]
		public string award_results_time
		{
			get { return _award_results_time;}
			set { _award_results_time = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public shopping_mall_award_results_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Record carried in m_1404_toc.v_win_award_results_list; it matches
	/// shopping_mall_award_results_toc through tag 4, then tag 5 is is_deliver_goods where that
	/// type has is_win, and tag 6 is win_no in both. As both tag-5 fields are ints, bytes of one
	/// type parse as the other without error.
	/// </summary>
	[ProtoContract(Name="shopping_mall_win_award_results_toc")]
	[Serializable]
	public class shopping_mall_win_award_results_toc : IExtensible
	{
		private long _duobao_no;
		private int _shangpin_id;
		private int _need_lottery;
		private int _join_count;
		/// <summary>
		/// An int like is_win, so nothing here limits it to two states; whatever value arrives is
		/// kept.
		/// </summary>
		private int _is_deliver_goods;
		private long _win_no;
		private string _shangpin_name;
		private string _award_results_time;

		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public long duobao_no
		{
			get { return _duobao_no;}
			set { _duobao_no = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "shangpin_id", DataFormat = DataFormat.TwosComplement)]
		public int shangpin_id
		{
			get { return _shangpin_id;}
			set { _shangpin_id = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "need_lottery", DataFormat = DataFormat.TwosComplement)]
		public int need_lottery
		{
			get { return _need_lottery;}
			set { _need_lottery = value;}
		}

		[ProtoMember(4, IsRequired = true, Name = "join_count", DataFormat = DataFormat.TwosComplement)]
		public int join_count
		{
			get { return _join_count;}
			set { _join_count = value;}
		}

		[ProtoMember(5, IsRequired = true, Name = "is_deliver_goods", DataFormat = DataFormat.TwosComplement)]
		public int is_deliver_goods
		{
			get { return _is_deliver_goods;}
			set { _is_deliver_goods = value;}
		}

		[ProtoMember(6, IsRequired = true, Name = "win_no", DataFormat = DataFormat.TwosComplement)]
		public long win_no
		{
			get { return _win_no;}
			set { _win_no = value;}
		}

		[ProtoMember(7, IsRequired = true, Name = "shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name;}
			set { _shangpin_name = value;}
		}

		[ProtoMember(8, IsRequired = true, Name = "award_results_time", DataFormat = DataFormat.Default)]
		public string award_results_time
		{
			get { return _award_results_time;}
			set { _award_results_time = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public shopping_mall_win_award_results_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Record carried in m_1405_toc.v_exchange_results_list and the smallest of the four; with no
	/// join_count or win_no, is_deliver_goods moves up to tag 4 and the two strings to tags 5 and
	/// 6.
	/// </summary>
	[ProtoContract(Name="shopping_mall_exchange_results_toc")]
	[Serializable]
	public class shopping_mall_exchange_results_toc : IExtensible
	{
		private long _duobao_no;
		private int _shangpin_id;
		private int _need_lottery;
		private int _is_deliver_goods;
		private string _shangpin_name;
		private string _award_results_time;

		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public long duobao_no
		{
			get { return _duobao_no;}
			set { _duobao_no = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "shangpin_id", DataFormat = DataFormat.TwosComplement)]
		public int shangpin_id
		{
			get { return _shangpin_id;}
			set { _shangpin_id = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "need_lottery", DataFormat = DataFormat.TwosComplement)]
		public int need_lottery
		{
			get { return _need_lottery;}
			set { _need_lottery = value;}
		}

		[ProtoMember(4, IsRequired = true, Name = "is_deliver_goods", DataFormat = DataFormat.TwosComplement)]
		public int is_deliver_goods
		{
			get { return _is_deliver_goods;}
			set { _is_deliver_goods = value;}
		}

		[ProtoMember(5, IsRequired = true, Name = "shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name;}
			set { _shangpin_name = value;}
		}

		[ProtoMember(6, IsRequired = true, Name = "award_results_time", DataFormat = DataFormat.Default)]
		public string award_results_time
		{
			get { return _award_results_time;}
			set { _award_results_time = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public shopping_mall_exchange_results_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Carries one required int under tag 1: with weizhi = 3 the body is the two bytes 0x08 0x03,
	/// and with 0 it is still 0x08 0x00 because of IsRequired.
	/// </summary>
	[ProtoContract(Name="m_1400_tos")]
	[Serializable]
	public class m_1400_tos : IExtensible
	{
		private int _weizhi;

		[ProtoMember(1, IsRequired = true, Name = "weizhi", DataFormat = DataFormat.TwosComplement)]
		public int weizhi
		{
			get { return _weizhi;}
			set { _weizhi = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public m_1400_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Reply holding a repeated list of shopping_mall_goods_info_toc records under tag 1.
	/// </summary>
	[ProtoContract(Name="m_1400_toc")]
	[Serializable]
	public class m_1400_toc : IExtensible
	{
		 /// <summary>
		 /// Created with the instance and never replaced; since the property has no setter,
		 /// protobuf-net adds decoded elements to this same list, so reading into an instance that
		 /// already holds items appends rather than replaces.
		 /// </summary>
		 private readonly List<shopping_mall_goods_info_toc> _v_shopping_mall_goods_list = new List<shopping_mall_goods_info_toc>();

		/// <summary>
		/// Not marked IsRequired: an empty list writes nothing, and each element is written as its
		/// own tag-1 length-delimited entry, so three records produce three such entries.
		/// </summary>
		[ProtoMember(1, Name = "v_shopping_mall_goods_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_goods_info_toc> v_shopping_mall_goods_list { get { return _v_shopping_mall_goods_list; } }

		private ProtoBuf.IExtension extensionObject;
		public m_1400_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Declares no fields and serializes to zero bytes; m_1402_tos through m_1406_tos are empty
	/// too, so whatever tells these requests apart has to travel outside the message bytes.
	/// </summary>
	[ProtoContract(Name="m_1401_tos")]
	[Serializable]
	public class m_1401_tos : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public m_1401_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Reply carrying shopping_mall_goods_count_down_toc records as repeated tag-1 entries.
	/// </summary>
	[ProtoContract(Name="m_1401_toc")]
	[Serializable]
	public class m_1401_toc : IExtensible
	{
		 /// <summary>
		 /// Same getter-only, append-on-read list handling as in m_1400_toc.
		 /// </summary>
		 private readonly List<shopping_mall_goods_count_down_toc> _v_goods_count_down_list = new List<shopping_mall_goods_count_down_toc>();

		[ProtoMember(1, Name = "v_goods_count_down_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_goods_count_down_toc> v_goods_count_down_list { get { return _v_goods_count_down_list; } }

		private ProtoBuf.IExtension extensionObject;
		public m_1401_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	[ProtoContract(Name="m_1402_tos")]
	[Serializable]
	public class m_1402_tos : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public m_1402_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Reply whose tag-1 entries each hold one shopping_mall_joining_toc, with that record's six
	/// required fields inside.
	/// </summary>
	[ProtoContract(Name="m_1402_toc")]
	[Serializable]
	public class m_1402_toc : IExtensible
	{
		 private readonly List<shopping_mall_joining_toc> _v_joining_list = new List<shopping_mall_joining_toc>();

		[ProtoMember(1, Name = "v_joining_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_joining_toc> v_joining_list { get { return _v_joining_list; } }

		private ProtoBuf.IExtension extensionObject;
		public m_1402_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	[ProtoContract(Name="m_1403_tos")]
	[Serializable]
	public class m_1403_tos : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public m_1403_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Reply whose tag-1 entries each hold one shopping_mall_award_results_toc.
	/// </summary>
	[ProtoContract(Name="m_1403_toc")]
	[Serializable]
	public class m_1403_toc : IExtensible
	{
		 private readonly List<shopping_mall_award_results_toc> _v_award_results_list = new List<shopping_mall_award_results_toc>();

		[ProtoMember(1, Name = "v_award_results_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_award_results_toc> v_award_results_list { get { return _v_award_results_list; } }

		private ProtoBuf.IExtension extensionObject;
		public m_1403_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	[ProtoContract(Name="m_1404_tos")]
	[Serializable]
	public class m_1404_tos : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public m_1404_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Reply whose tag-1 entries each hold one shopping_mall_win_award_results_toc.
	/// </summary>
	[ProtoContract(Name="m_1404_toc")]
	[Serializable]
	public class m_1404_toc : IExtensible
	{
		 private readonly List<shopping_mall_win_award_results_toc> _v_win_award_results_list = new List<shopping_mall_win_award_results_toc>();

		[ProtoMember(1, Name = "v_win_award_results_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_win_award_results_toc> v_win_award_results_list { get { return _v_win_award_results_list; } }

		private ProtoBuf.IExtension extensionObject;
		public m_1404_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	[ProtoContract(Name="m_1405_tos")]
	[Serializable]
	public class m_1405_tos : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public m_1405_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Reply whose tag-1 entries each hold one shopping_mall_exchange_results_toc.
	/// </summary>
	[ProtoContract(Name="m_1405_toc")]
	[Serializable]
	public class m_1405_toc : IExtensible
	{
		 private readonly List<shopping_mall_exchange_results_toc> _v_exchange_results_list = new List<shopping_mall_exchange_results_toc>();

		[ProtoMember(1, Name = "v_exchange_results_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_exchange_results_toc> v_exchange_results_list { get { return _v_exchange_results_list; } }

		private ProtoBuf.IExtension extensionObject;
		public m_1405_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	[ProtoContract(Name="m_1406_tos")]
	[Serializable]
	public class m_1406_tos : IExtensible
	{
		private ProtoBuf.IExtension extensionObject;
		public m_1406_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Four required strings at tags 1 to 4 that line up with tags 1 to 4 of m_1407_tos, so bytes
	/// of this message parse as m_1407_tos with verification_code and machine_code left null.
	/// </summary>
	[ProtoContract(Name="m_1406_toc")]
	[Serializable]
	public class m_1406_toc : IExtensible
	{
		private string _consignee_name;
		private string _consignee_province;
		private string _consignee_address;
		private string _consignee_phone;

		[ProtoMember(1, IsRequired = true, Name = "consignee_name", DataFormat = DataFormat.Default)]
		public string consignee_name
		{
			get { return _consignee_name;}
			set { _consignee_name = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "consignee_province", DataFormat = DataFormat.Default)]
		public string consignee_province
		{
			get { return _consignee_province;}
			set { _consignee_province = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "consignee_address", DataFormat = DataFormat.Default)]
		public string consignee_address
		{
			get { return _consignee_address;}
			set { _consignee_address = value;}
		}

		[ProtoMember(4, IsRequired = true, Name = "consignee_phone", DataFormat = DataFormat.Default)]
		public string consignee_phone
		{
			get { return _consignee_phone;}
			set { _consignee_phone = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public m_1406_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Repeats the m_1406_toc layout at tags 1 to 4 and adds verification_code and machine_code at
	/// tags 5 and 6; read as m_1406_toc, those two fields would go into that class's extension
	/// object and be written back unchanged.
	/// </summary>
	[ProtoContract(Name="m_1407_tos")]
	[Serializable]
	public class m_1407_tos : IExtensible
	{
		private string _consignee_name;
		private string _consignee_province;
		private string _consignee_address;
		private string _consignee_phone;
		private string _verification_code;
		private string _machine_code;

		[ProtoMember(1, IsRequired = true, Name = "consignee_name", DataFormat = DataFormat.Default)]
		public string consignee_name
		{
			get { return _consignee_name;}
			set { _consignee_name = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "consignee_province", DataFormat = DataFormat.Default)]
		public string consignee_province
		{
			get { return _consignee_province;}
			set { _consignee_province = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "consignee_address", DataFormat = DataFormat.Default)]
		public string consignee_address
		{
			get { return _consignee_address;}
			set { _consignee_address = value;}
		}

		[ProtoMember(4, IsRequired = true, Name = "consignee_phone", DataFormat = DataFormat.Default)]
		public string consignee_phone
		{
			get { return _consignee_phone;}
			set { _consignee_phone = value;}
		}

		[ProtoMember(5, IsRequired = true, Name = "verification_code", DataFormat = DataFormat.Default)]
		public string verification_code
		{
			get { return _verification_code;}
			set { _verification_code = value;}
		}

		[ProtoMember(6, IsRequired = true, Name = "machine_code", DataFormat = DataFormat.Default)]
		public string machine_code
		{
			get { return _machine_code;}
			set { _machine_code = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public m_1407_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// reason_index and reason_str are sent side by side as an int and a string; nothing in this
	/// class ties one value to the other.
	/// </summary>
	[ProtoContract(Name="m_1407_toc")]
	[Serializable]
	public class m_1407_toc : IExtensible
	{
		private int _reason_index;
		private string _reason_str;
		private string _phone_num;

		[ProtoMember(1, IsRequired = true, Name = "reason_index", DataFormat = DataFormat.TwosComplement)]
		public int reason_index
		{
			get { return _reason_index;}
			set { _reason_index = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "reason_str", DataFormat = DataFormat.Default)]
		public string reason_str
		{
			get { return _reason_str;}
			set { _reason_str = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "phone_num", DataFormat = DataFormat.Default)]
		public string phone_num
		{
			get { return _phone_num;}
			set { _phone_num = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public m_1407_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// One required int under tag 1, encoded like weizhi in m_1400_tos.
	/// </summary>
	[ProtoContract(Name="m_1408_tos")]
	[Serializable]
	public class m_1408_tos : IExtensible
	{
		private int _prop_id;

		[ProtoMember(1, IsRequired = true, Name = "prop_id", DataFormat = DataFormat.TwosComplement)]
		public int prop_id
		{
			get { return _prop_id;}
			set { _prop_id = value;}
		}

		private ProtoBuf.IExtension extensionObject;
		public m_1408_tos() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

namespace MyProto
{

	/// <summary>
	/// Eleven required fields tagged 1 to 11; duobao_no, shangpin_id and need_lottery keep tags 1
	/// to 3 as in the shopping_mall_* records, while weizhi is tag 8 here but tag 1 in m_1400_tos.
	/// </summary>
	[ProtoContract(Name="m_1408_toc")]
	[Serializable]
	public class m_1408_toc : IExtensible
	{
		private long _duobao_no;
		private int _shangpin_id;
		private int _need_lottery;
		private int _each_lottery;
		private int _join_lottery;
		private int _need_passengers;
		private int _join_passengers;
		private int _weizhi;
		/// <summary>
		/// Renaming this property or its ProtoMember Name leaves the bytes unchanged, since only
		/// tag 9 goes on the wire.
		/// </summary>
		private int _letf_count;
		private string _shangpin_name;
		/// <summary>
		/// Text on the wire like award_results_time in the records above; it is not parsed here.
		/// </summary>
		private string _create_timedatetime;

		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public long duobao_no
		{
			get { return _duobao_no;}
			set { _duobao_no = value;}
		}

		[ProtoMember(2, IsRequired = true, Name = "shangpin_id", DataFormat = DataFormat.TwosComplement)]
		public int shangpin_id
		{
			get { return _shangpin_id;}
			set { _shangpin_id = value;}
		}

		[ProtoMember(3, IsRequired = true, Name = "need_lottery", DataFormat = DataFormat.TwosComplement)]
		public int need_lottery
		{
			get { return _need_lottery;}
			set { _need_lottery = value;}
		}

		[ProtoMember(4, IsRequired = true, Name = "each_lottery", DataFormat = DataFormat.TwosComplement)]
		public int each_lottery
		{
			get { return _each_lottery;}
			set { _each_lottery = value;}
		}

		[ProtoMember(5, IsRequired = true, Name = "join_lottery", DataFormat = DataFormat.TwosComplement)]
		public int join_lottery
		{
			get { return _join_lottery;}
			set { _join_lottery = value;}
		}

		[ProtoMember(6, IsRequired = true, Name = "need_passengers", DataFormat = DataFormat.TwosComplement)]
		public int need_passengers
		{
			get { return _need_passengers;}
			set { _need_passengers = value;}
		}

		[ProtoMember(7, IsRequired = true, Name = "join_passengers", DataFormat = DataFormat.TwosComplement)]
		public int join_passengers
		{
			get { return _join_passengers;}
			set { _join_passengers = value;}
		}

		[ProtoMember(8, IsRequired = true, Name = "weizhi", DataFormat = DataFormat.TwosComplement)]
		public int weizhi
		{
			get { return _weizhi;}
			set { _weizhi = value;}
		}

		[ProtoMember(9, IsRequired = true, Name = "letf_count", DataFormat = DataFormat.TwosComplement)]
		public int letf_count
		{
			get { return _letf_count;}
			set { _letf_count = value;}
		}

		[ProtoMember(10, IsRequired = true, Name = "shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name;}
			set { _shangpin_name = value;}
		}

		[ProtoMember(11, IsRequired = true, Name = "create_timedatetime", DataFormat = DataFormat.Default)]
		public string create_timedatetime
		{
			get { return _create_timedatetime;}
			set { _create_timedatetime = value;}
		}

		/// <summary>
		/// Same lazily created store for undeclared fields as in every class above, so tags beyond
		/// 11 read from a newer sender are kept and written back.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		public m_1408_toc() {}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
