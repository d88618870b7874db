/*
 * Defines protobuf-net message contracts, where each class maps its public properties to numbered
 * protobuf fields that a serializer reads and writes by tag number alone. Scalar members marked
 * IsRequired are written on every serialize, even when they hold 0 or false. List members have no
 * setter: the serializer fills the list created at construction in place. Every class implements
 * IExtensible, so fields whose tags a class does not declare are held in a private extension
 * object instead of being dropped. The classes share no state and need no call order, and several
 * repeat the same is_succ, fail_index and fail_reason layout on tags 1 to 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
	/// <summary>
	/// Only the numbers in the ProtoMember attributes reach the wire; the Name values label members
	/// but carry no bytes. Changing a tag number or a DataFormat breaks compatibility with any peer
	/// still using the old layout, while renaming a C# property does not.
	/// </summary>
	[ProtoContract(Name="m_755_toc")]
	[Serializable]
	public class m_755_toc : IExtensible
	{
		/// <summary>
		/// Backing fields start at the CLR defaults (false, 0, null), so a freshly built instance
		/// serializes those values for the required tags unless the setters are called first.
		/// </summary>
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		/// <summary>
		/// Readonly and created in the initializer, so prop_list is never null; a received message
		/// with no tag 4 entries leaves it empty rather than null.
		/// </summary>
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		/// <summary>
		/// Holds fields read from the wire whose tags this class does not declare; it stays null
		/// until the serializer asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;

		/// <summary>
		/// With IsRequired the bool is written even when false, as key byte 0x08 followed by 0x00
		/// or 0x01.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		/// <summary>
		/// TwosComplement writes the int as a plain varint, so small positive values are short but
		/// a negative one takes ten bytes; for example 300 becomes key 0x10 then 0xAC 0x02.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		/// <summary>
		/// Written as a length-delimited UTF-8 value under key 0x1A; a two-character ASCII reason
		/// costs four bytes in all: key, length 0x02 and the two characters.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Not marked IsRequired, so an empty list writes nothing; each element is written as its
		/// own length-delimited entry under key 0x22, and reading appends elements in wire order.
		/// </summary>
		[ProtoMember(4, Name = "prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get
			{
				return this._prop_list;
			}
		}

		/// <summary>
		/// Hands the serializer the extension store for unknown fields, creating it on first
		/// request only when createIfMissing is true; passing the field by ref lets the helper
		/// assign the new store back into this instance.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// A single required int on tag 1; m_759_tos, m_760_tos, m_544_tos, m_731_tos and m_732_tos use
	/// the same layout, so their bytes are interchangeable on the wire.
	/// </summary>
	[ProtoContract(Name="m_756_tos")]
	[Serializable]
	public class m_756_tos : IExtensible
	{
		private int _info;
		private IExtension extensionObject;

		/// <summary>
		/// Required, so a value of 0 is still sent as key 0x08 plus 0x00 rather than being omitted.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Tags 1 to 5 match the first five tags of m_759_toc exactly, so m_759_toc bytes read into
	/// this class keep tags 6 and 7 only as extension data.
	/// </summary>
	[ProtoContract(Name="m_756_toc")]
	[Serializable]
	public class m_756_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private int _mosaic_gold_num;
		private int _residue_num;
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Required, so 0 is written rather than skipped; the value is stored as received with no
		/// range check here.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "mosaic_gold_num", DataFormat = DataFormat.TwosComplement)]
		public int mosaic_gold_num
		{
			get
			{
				return this._mosaic_gold_num;
			}
			set
			{
				this._mosaic_gold_num = value;
			}
		}

		/// <summary>
		/// Tag 5 with the same varint encoding as the other ints; a negative value would be sent as
		/// ten bytes.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "residue_num", DataFormat = DataFormat.TwosComplement)]
		public int residue_num
		{
			get
			{
				return this._residue_num;
			}
			set
			{
				this._residue_num = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Identical wire layout to m_756_tos: one required varint int on tag 1.
	/// </summary>
	[ProtoContract(Name="m_759_tos")]
	[Serializable]
	public class m_759_tos : IExtensible
	{
		private int _info;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Extends the m_756_toc layout with winning_type on tag 6 and a repeated prop_list on tag 7.
	/// </summary>
	[ProtoContract(Name="m_759_toc")]
	[Serializable]
	public class m_759_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private int _mosaic_gold_num;
		private int _residue_num;
		private int _winning_type;
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		[ProtoMember(4, IsRequired = true, Name = "mosaic_gold_num", DataFormat = DataFormat.TwosComplement)]
		public int mosaic_gold_num
		{
			get
			{
				return this._mosaic_gold_num;
			}
			set
			{
				this._mosaic_gold_num = value;
			}
		}

		[ProtoMember(5, IsRequired = true, Name = "residue_num", DataFormat = DataFormat.TwosComplement)]
		public int residue_num
		{
			get
			{
				return this._residue_num;
			}
			set
			{
				this._residue_num = value;
			}
		}

		/// <summary>
		/// Required varint on tag 6, written even when 0; this class does nothing further with the
		/// number.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = "winning_type", DataFormat = DataFormat.TwosComplement)]
		public int winning_type
		{
			get
			{
				return this._winning_type;
			}
			set
			{
				this._winning_type = value;
			}
		}

		/// <summary>
		/// Elements go under key 0x3A, one length-delimited entry per item, and an empty list adds
		/// no bytes.
		/// </summary>
		[ProtoMember(7, Name = "prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get
			{
				return this._prop_list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same layout as the other single-int request classes: required varint on tag 1.
	/// </summary>
	[ProtoContract(Name="m_760_tos")]
	[Serializable]
	public class m_760_tos : IExtensible
	{
		private int _info;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Matches the m_755_toc layout tag for tag, with prop_list on tag 4, so the two can read each
	/// other's bytes.
	/// </summary>
	[ProtoContract(Name="m_760_toc")]
	[Serializable]
	public class m_760_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Getter only; callers change the contents with Add or Clear and cannot replace the list
		/// object.
		/// </summary>
		[ProtoMember(4, Name = "prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get
			{
				return this._prop_list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// One required int on tag 1, encoded as a varint like the other single-int request classes.
	/// </summary>
	[ProtoContract(Name="m_544_tos")]
	[Serializable]
	public class m_544_tos : IExtensible
	{
		private int _info;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Shares tags 1 to 3 with the other result classes but carries club_info entries on tag 4
	/// instead of goods entries.
	/// </summary>
	[ProtoContract(Name="m_544_toc")]
	[Serializable]
	public class m_544_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private readonly List<club_info> _club_list = new List<club_info>();
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Key 0x22 per element; because the list is readonly, deserializing into an existing
		/// instance appends to whatever it already holds.
		/// </summary>
		[ProtoMember(4, Name = "club_list", DataFormat = DataFormat.Default)]
		public List<club_info> club_list
		{
			get
			{
				return this._club_list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Three required counters on tags 4 to 6 come before a repeated member list on tag 7, each
	/// written even when 0.
	/// </summary>
	[ProtoContract(Name="m_545_toc")]
	[Serializable]
	public class m_545_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private int _club_ranking;
		private int _club_num;
		private int _club_toplimit_num;
		private readonly List<club_member_info> _club_member_list = new List<club_member_info>();
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Varint on tag 4; no relation between club_ranking, club_num and club_toplimit_num is
		/// enforced here.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "club_ranking", DataFormat = DataFormat.TwosComplement)]
		public int club_ranking
		{
			get
			{
				return this._club_ranking;
			}
			set
			{
				this._club_ranking = value;
			}
		}

		[ProtoMember(5, IsRequired = true, Name = "club_num", DataFormat = DataFormat.TwosComplement)]
		public int club_num
		{
			get
			{
				return this._club_num;
			}
			set
			{
				this._club_num = value;
			}
		}

		[ProtoMember(6, IsRequired = true, Name = "club_toplimit_num", DataFormat = DataFormat.TwosComplement)]
		public int club_toplimit_num
		{
			get
			{
				return this._club_toplimit_num;
			}
			set
			{
				this._club_toplimit_num = value;
			}
		}

		/// <summary>
		/// Elements are written under key 0x3A; an empty list writes nothing, so the receiver sees
		/// an empty list.
		/// </summary>
		[ProtoMember(7, Name = "club_member_list", DataFormat = DataFormat.Default)]
		public List<club_member_info> club_member_list
		{
			get
			{
				return this._club_member_list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Single required varint on tag 1, the same shape as m_732_tos.
	/// </summary>
	[ProtoContract(Name="m_731_tos")]
	[Serializable]
	public class m_731_tos : IExtensible
	{
		private int _info;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// After the shared tags 1 to 3, three required ints occupy tags 4 to 6, all varint-encoded.
	/// </summary>
	[ProtoContract(Name="m_731_toc")]
	[Serializable]
	public class m_731_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private int _pay_id;
		private int _price;
		private int _extreme_gift_bag_num;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Required varint on tag 4; as with every TwosComplement int here, values from 0 to 127
		/// fit in one byte after the key.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "pay_id", DataFormat = DataFormat.TwosComplement)]
		public int pay_id
		{
			get
			{
				return this._pay_id;
			}
			set
			{
				this._pay_id = value;
			}
		}

		[ProtoMember(5, IsRequired = true, Name = "price", DataFormat = DataFormat.TwosComplement)]
		public int price
		{
			get
			{
				return this._price;
			}
			set
			{
				this._price = value;
			}
		}

		/// <summary>
		/// Tag 6 here, while m_732_toc carries the same-named value on tag 4, so the two classes do
		/// not share this field's position on the wire.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = "extreme_gift_bag_num", DataFormat = DataFormat.TwosComplement)]
		public int extreme_gift_bag_num
		{
			get
			{
				return this._extreme_gift_bag_num;
			}
			set
			{
				this._extreme_gift_bag_num = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// One required varint int on tag 1.
	/// </summary>
	[ProtoContract(Name="m_732_tos")]
	[Serializable]
	public class m_732_tos : IExtensible
	{
		private int _info;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Puts extreme_gift_bag_num on tag 4 and a repeated prop_list on tag 5.
	/// </summary>
	[ProtoContract(Name="m_732_toc")]
	[Serializable]
	public class m_732_toc : IExtensible
	{
		private bool _is_succ;
		private int _fail_index;
		private string _fail_reason;
		private int _extreme_gift_bag_num;
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		private IExtension extensionObject;
		[ProtoMember(1, IsRequired = true, Name = "is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get
			{
				return this._is_succ;
			}
			set
			{
				this._is_succ = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "fail_index", DataFormat = DataFormat.TwosComplement)]
		public int fail_index
		{
			get
			{
				return this._fail_index;
			}
			set
			{
				this._fail_index = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "fail_reason", DataFormat = DataFormat.Default)]
		public string fail_reason
		{
			get
			{
				return this._fail_reason;
			}
			set
			{
				this._fail_reason = value;
			}
		}

		/// <summary>
		/// Required, so 0 is still sent as key 0x20 plus 0x00.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "extreme_gift_bag_num", DataFormat = DataFormat.TwosComplement)]
		public int extreme_gift_bag_num
		{
			get
			{
				return this._extreme_gift_bag_num;
			}
			set
			{
				this._extreme_gift_bag_num = value;
			}
		}

		/// <summary>
		/// Key 0x2A per element; reading appends in wire order onto the list created at
		/// construction.
		/// </summary>
		[ProtoMember(5, Name = "prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get
			{
				return this._prop_list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Has only a repeated field, so an instance with an empty list and no extension data
	/// serializes to zero bytes.
	/// </summary>
	[ProtoContract(Name="m_762_toc")]
	[Serializable]
	public class m_762_toc : IExtensible
	{
		private readonly List<prop_goods_info_toc> _prop_list = new List<prop_goods_info_toc>();
		private IExtension extensionObject;
		/// <summary>
		/// Tag 1 repeated; each element uses key 0x0A and a length prefix.
		/// </summary>
		[ProtoMember(1, Name = "prop_list", DataFormat = DataFormat.Default)]
		public List<prop_goods_info_toc> prop_list
		{
			get
			{
				return this._prop_list;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Carries both a string on tag 3 and raw bytes on tag 4 next to the is_unicode flag; both are
	/// required and written whatever the flag says, and nothing here chooses between them.
	/// </summary>
	[ProtoContract(Name="m_35_toc")]
	[Serializable]
	public class m_35_toc : IExtensible
	{
		private int _broadcast_type;
		private bool _is_unicode;
		private string _asc_info;
		private byte[] _unicode_info;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "broadcast_type", DataFormat = DataFormat.TwosComplement)]
		public int broadcast_type
		{
			get
			{
				return this._broadcast_type;
			}
			set
			{
				this._broadcast_type = value;
			}
		}

		/// <summary>
		/// Written as key 0x10 plus one byte whatever its value; only the consuming code gives it
		/// meaning.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "is_unicode", DataFormat = DataFormat.Default)]
		public bool is_unicode
		{
			get
			{
				return this._is_unicode;
			}
			set
			{
				this._is_unicode = value;
			}
		}

		/// <summary>
		/// Length-delimited under key 0x1A and decoded as UTF-8 text by the serializer.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "asc_info", DataFormat = DataFormat.Default)]
		public string asc_info
		{
			get
			{
				return this._asc_info;
			}
			set
			{
				this._asc_info = value;
			}
		}

		/// <summary>
		/// Length-delimited under key 0x22 and read back as an opaque byte array; the setter stores
		/// the given array reference without copying it.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "unicode_info", DataFormat = DataFormat.Default)]
		public byte[] unicode_info
		{
			get
			{
				return this._unicode_info;
			}
			set
			{
				this._unicode_info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Declares no fields, so an instance without extension data serializes to zero bytes; any
	/// fields received are still kept as extension data.
	/// </summary>
	[ProtoContract(Name="m_40_tos")]
	[Serializable]
	public class m_40_tos : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same empty shape as m_40_tos; only the type, not any payload, tells one message from the
	/// other.
	/// </summary>
	[ProtoContract(Name="m_40_toc")]
	[Serializable]
	public class m_40_toc : IExtensible
	{
		private IExtension extensionObject;

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Same tags and formats as m_110_tos, so bytes written from one deserialize field for field
	/// into the other.
	/// </summary>
	[ProtoContract(Name="m_110_toc")]
	[Serializable]
	public class m_110_toc : IExtensible
	{
		private int _player_id;
		private string _account;
		private long _send_from_server;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
		public int player_id
		{
			get
			{
				return this._player_id;
			}
			set
			{
				this._player_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "account", DataFormat = DataFormat.Default)]
		public string account
		{
			get
			{
				return this._account;
			}
			set
			{
				this._account = value;
			}
		}

		/// <summary>
		/// A 64-bit long written as a varint under key 0x18; large or negative values take up to
		/// ten bytes.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "send_from_server", DataFormat = DataFormat.TwosComplement)]
		public long send_from_server
		{
			get
			{
				return this._send_from_server;
			}
			set
			{
				this._send_from_server = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Mirrors m_110_toc tag for tag, with player_id, account and send_from_server on tags 1 to 3.
	/// </summary>
	[ProtoContract(Name="m_110_tos")]
	[Serializable]
	public class m_110_tos : IExtensible
	{
		private int _player_id;
		private string _account;
		private long _send_from_server;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "player_id", DataFormat = DataFormat.TwosComplement)]
		public int player_id
		{
			get
			{
				return this._player_id;
			}
			set
			{
				this._player_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "account", DataFormat = DataFormat.Default)]
		public string account
		{
			get
			{
				return this._account;
			}
			set
			{
				this._account = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "send_from_server", DataFormat = DataFormat.TwosComplement)]
		public long send_from_server
		{
			get
			{
				return this._send_from_server;
			}
			set
			{
				this._send_from_server = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}

	/// <summary>
	/// Three required varint ints on tags 1 to 3 and a required string on tag 4, all written even
	/// at their defaults.
	/// </summary>
	[ProtoContract(Name="m_1030_toc")]
	[Serializable]
	public class m_1030_toc : IExtensible
	{
		private int _room_id;
		private int _table_type;
		private int _table_id;
		private string _table_name;
		private IExtension extensionObject;

		[ProtoMember(1, IsRequired = true, Name = "room_id", DataFormat = DataFormat.TwosComplement)]
		public int room_id
		{
			get
			{
				return this._room_id;
			}
			set
			{
				this._room_id = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name = "table_type", DataFormat = DataFormat.TwosComplement)]
		public int table_type
		{
			get
			{
				return this._table_type;
			}
			set
			{
				this._table_type = value;
			}
		}

		[ProtoMember(3, IsRequired = true, Name = "table_id", DataFormat = DataFormat.TwosComplement)]
		public int table_id
		{
			get
			{
				return this._table_id;
			}
			set
			{
				this._table_id = value;
			}
		}

		/// <summary>
		/// The only text field in this class, sent length-delimited as UTF-8 under key 0x22.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "table_name", DataFormat = DataFormat.Default)]
		public string table_name
		{
			get
			{
				return this._table_name;
			}
			set
			{
				this._table_name = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
