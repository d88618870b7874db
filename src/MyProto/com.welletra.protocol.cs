/*
 * Declares protobuf-net message contracts: plain data classes whose properties are bound to wire
 * field numbers by ProtoMember attributes, so a serializer can turn each one into protobuf bytes
 * and back. No class calls another. The only link between types is m_802_toc, which carries a
 * repeated list of m_801_toc as nested messages. Each class also keeps a private extension object
 * through IExtensible, where protobuf-net can hold fields whose numbers the class does not
 * declare. Wire compatibility rests on field numbers and data formats, not on property names or
 * the order of classes, so those must match the peer that reads or writes the same messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{

	/// <summary>
	/// The Name in ProtoContract is the message name protobuf-net uses when emitting a .proto
	/// schema. The bytes themselves carry no type name, so whoever decodes them must already know
	/// to pick this class. All eight fields are required strings, numbered 1 to 8 in declaration
	/// order.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_305_tos")]
	public class m_305_tos : IExtensible
	{
		/// <summary>
		/// protobuf-net creates instances through this parameterless constructor when
		/// deserializing. Removing it, or giving it parameters, breaks decoding; the same holds for
		/// the empty constructor in every class below.
		/// </summary>
		public m_305_tos() {}
		
		private string _machine_code;
		/// <summary>
		/// Strings with DataFormat.Default are written as length-prefixed UTF-8 under the field
		/// number. Renaming the property leaves the wire format unchanged, but changing the number
		/// 1 breaks compatibility with any peer that still uses it.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"machine_code", DataFormat = DataFormat.Default)]
		public string machine_code
		{
			get { return _machine_code; }
			set { _machine_code = value; }
		}
		
		private string _channel_id;
		[ProtoMember(2, IsRequired = true, Name = @"channel_id", DataFormat = DataFormat.Default)]
		public string channel_id
		{
			get { return _channel_id; }
			set { _channel_id = value; }
		}
		
		private string _imei_id;
		[ProtoMember(3, IsRequired = true, Name = @"imei_id", DataFormat = DataFormat.Default)]
		public string imei_id
		{
			get { return _imei_id; }
			set { _imei_id = value; }
		}
		
		private string _idfa_id;
		[ProtoMember(4, IsRequired = true, Name = @"idfa_id", DataFormat = DataFormat.Default)]
		public string idfa_id
		{
			get { return _idfa_id; }
			set { _idfa_id = value; }
		}
		
		private string _str_token;
		[ProtoMember(5, IsRequired = true, Name = @"str_token", DataFormat = DataFormat.Default)]
		public string str_token
		{
			get { return _str_token; }
			set { _str_token = value; }
		}
		
		private string _str_product_code;
		[ProtoMember(6, IsRequired = true, Name = @"str_product_code", DataFormat = DataFormat.Default)]
		public string str_product_code
		{
			get { return _str_product_code; }
			set { _str_product_code = value; }
		}
		
		private string _str_uid;
		[ProtoMember(7, IsRequired = true, Name = @"str_uid", DataFormat = DataFormat.Default)]
		public string str_uid
		{
			get { return _str_uid; }
			set { _str_uid = value; }
		}
		
		private string _str_channel_code;
		[ProtoMember(8, IsRequired = true, Name = @"str_channel_code", DataFormat = DataFormat.Default)]
		public string str_channel_code
		{
			get { return _str_channel_code; }
			set { _str_channel_code = value; }
		}
		
		/// <summary>
		/// Backing store for the extension data. Extensible.GetExtensionObject creates it lazily
		/// through the ref parameter when createIfMissing is true; otherwise it returns whatever is
		/// stored, which may be null.
		/// </summary>
		private IExtension extensionObject;
		
		/// <summary>
		/// The explicit interface implementation keeps this method off the class's public surface.
		/// Passing the field by ref lets the helper assign a newly created extension into this
		/// instance.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same wire layout as m_786_toc: a zigzag int at field 1 and a string at field 2. Since the
	/// bytes carry no type, a message written from either class decodes into the other without any
	/// error. The intended class therefore has to be chosen by context outside these contracts.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_305_toc")]
	public class m_305_toc : IExtensible
	{
		public m_305_toc() {}
		
		private int _reason_index;
		/// <summary>
		/// ZigZag maps signed values to unsigned ones before varint encoding: 0 becomes 0, -1
		/// becomes 1 and 1 becomes 2. So -1 takes one byte instead of the ten the default int
		/// encoding uses, while 100 becomes 200 and needs two bytes instead of one. Both ends must
		/// use the same format, or a written 100 would be read back as 200. IsRequired = true makes
		/// protobuf-net write the value even when it is zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"reason_index", DataFormat = DataFormat.ZigZag)]
		public int reason_index
		{
			get { return _reason_index; }
			set { _reason_index = value; }
		}
		
		private string _reason_str;
		[ProtoMember(2, IsRequired = true, Name = @"reason_str", DataFormat = DataFormat.Default)]
		public string reason_str
		{
			get { return _reason_str; }
			set { _reason_str = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// This class puts room_type at field 1 and room_id at field 2, the reverse of m_806_toc. Code
	/// that copies field numbers between the two classes must keep each class's own order.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_801_toc")]
	public class m_801_toc : IExtensible
	{
		public m_801_toc() {}
		
		private int _room_type;
		[ProtoMember(1, IsRequired = true, Name = @"room_type", DataFormat = DataFormat.ZigZag)]
		public int room_type
		{
			get { return _room_type; }
			set { _room_type = value; }
		}
		
		private int _room_id;
		[ProtoMember(2, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		private string _room_name;
		[ProtoMember(3, IsRequired = true, Name = @"room_name", DataFormat = DataFormat.Default)]
		public string room_name
		{
			get { return _room_name; }
			set { _room_name = value; }
		}

		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Each element of the list goes out as a length-delimited nested m_801_toc under field 1, with
	/// the field repeated once per element. An empty list writes nothing for this field.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_802_toc")]
	public class m_802_toc : IExtensible
	{
		public m_802_toc() {}
		
		/// <summary>
		/// The list is readonly and created eagerly, so it is never null and a getter-only property
		/// is enough. protobuf-net adds decoded elements into this existing list instead of
		/// assigning a new one. Callers fill or clear it in place, and deserializing into an
		/// instance that already holds elements appends to them.
		/// </summary>
		private readonly List<m_801_toc> _v_room_info_list = new List<m_801_toc>();
		
		[ProtoMember(1, Name = @"v_room_info_list", DataFormat = DataFormat.Default)]
		public List<m_801_toc> v_room_info_list
		{
			get { return _v_room_info_list; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"m_780_tos")]
	public class m_780_tos : IExtensible
	{
		public m_780_tos() {}
		
		private int _game_list_id;
		[ProtoMember(1, IsRequired = true, Name = @"game_list_id", DataFormat = DataFormat.ZigZag)]
		public int game_list_id
		{
			get { return _game_list_id; }
			set { _game_list_id = value; }
		}
		
		private int _enter_type;
		[ProtoMember(2, IsRequired = true, Name = @"enter_type", DataFormat = DataFormat.ZigZag)]
		public int enter_type
		{
			get { return _enter_type; }
			set { _enter_type = value; }
		}
		
		/// <summary>
		/// The initializer and the DefaultValue attribute must both say 1. With IsRequired = false,
		/// protobuf-net skips writing a value equal to the DefaultValue, and when the field is
		/// absent on read the property keeps its initialized value. Example: sending 1 writes
		/// nothing and the receiver gets 1 from the initializer. If the initializer were 0, the
		/// receiver would get 0 instead. Sending 5 writes the field and reads back 5 either way.
		/// </summary>
		private int _room_door_sill = (int)1;
		[ProtoMember(3, IsRequired = false, Name = @"room_door_sill", DataFormat = DataFormat.ZigZag)]
		[System.ComponentModel.DefaultValue((int)1)]
		public int room_door_sill
		{
			get { return _room_door_sill; }
			set { _room_door_sill = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Same layout as m_785_toc: a bool at field 1, a bool at 2, a string at 3 and a zigzag int at
	/// 4. Bytes from one class therefore decode cleanly as the other.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_781_toc")]
	public class m_781_toc : IExtensible
	{
		public m_781_toc() {}
		
		private bool _is_me;
		/// <summary>
		/// A bool with DataFormat.Default is written as a varint 0 or 1. Because the field is
		/// required, false is still written rather than left out.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = @"is_me", DataFormat = DataFormat.Default)]
		public bool is_me
		{
			get { return _is_me; }
			set { _is_me = value; }
		}
		
		private bool _is_succ;
		[ProtoMember(2, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get { return _is_succ; }
			set { _is_succ = value; }
		}
		
		private string _reason;
		[ProtoMember(3, IsRequired = true, Name = @"reason", DataFormat = DataFormat.Default)]
		public string reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		
		private int _room_id;
		[ProtoMember(4, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}

		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}


	/// <summary>
	/// Because room_id is required, an instance holding 0 still produces a non-empty message
	/// containing the zero.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_784_tos")]
	public class m_784_tos : IExtensible
	{
		public m_784_tos() {}
		
		private int _room_id;
		[ProtoMember(1, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}

	
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"m_785_toc")]
	public class m_785_toc : IExtensible
	{
		public m_785_toc() {}
		
		private bool _is_me;
		[ProtoMember(1, IsRequired = true, Name = @"is_me", DataFormat = DataFormat.Default)]
		public bool is_me
		{
			get { return _is_me; }
			set { _is_me = value; }
		}
		
		private bool _is_succ;
		[ProtoMember(2, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
		public bool is_succ
		{
			get { return _is_succ; }
			set { _is_succ = value; }
		}
		
		private string _reason;
		[ProtoMember(3, IsRequired = true, Name = @"reason", DataFormat = DataFormat.Default)]
		public string reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		
		private int _room_id;
		[ProtoMember(4, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// This class shares the room_door_sill name with m_780_tos, but here it is required at field 2
	/// with no default. A value of 1 is written explicitly, and an absent field leaves 0, not 1.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_786_tos")]
	public class m_786_tos : IExtensible
	{
		public m_786_tos() {}
		
		private int _game_list_id;
		[ProtoMember(1, IsRequired = true, Name = @"game_list_id", DataFormat = DataFormat.ZigZag)]
		public int game_list_id
		{
			get { return _game_list_id; }
			set { _game_list_id = value; }
		}
		
		private int _room_door_sill;
		[ProtoMember(2, IsRequired = true, Name = @"room_door_sill", DataFormat = DataFormat.ZigZag)]
		public int room_door_sill
		{
			get { return _room_door_sill; }
			set { _room_door_sill = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"m_786_toc")]
	public class m_786_toc : IExtensible
	{	
		public m_786_toc() {}
		
		private int _reason_index;
		[ProtoMember(1, IsRequired = true, Name = @"reason_index", DataFormat = DataFormat.ZigZag)]
		public int reason_index
		{
			get { return _reason_index; }
			set { _reason_index = value; }
		}
		
		private string _reason_str;
		[ProtoMember(2, IsRequired = true, Name = @"reason_str", DataFormat = DataFormat.Default)]
		public string reason_str
		{
			get { return _reason_str; }
			set { _reason_str = value; }
		}
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// is_me sits at field 1 as in m_781_toc and m_785_toc. Field 2 here is a zigzag int rather
	/// than a bool, so this class shares their layout only for its first field.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_788_toc")]
	public class m_788_toc : IExtensible
	{
		public m_788_toc() {}
		
		private bool _is_me;
		[ProtoMember(1, IsRequired = true, Name = @"is_me", DataFormat = DataFormat.Default)]
		public bool is_me
		{
			get { return _is_me; }
			set { _is_me = value; }
		}
		
		private int _player_id;
		[ProtoMember(2, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.ZigZag)]
		public int player_id
		{
			get { return _player_id; }
			set { _player_id = value; }
		}
		
		private int _room_id;
		[ProtoMember(3, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// Fourteen required fields mixing int, long and string, all numbered in declaration order.
	/// Every one of them is written on each serialization, even when it holds zero.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_806_toc")]
	public class m_806_toc : IExtensible
	{
		public m_806_toc() {}
		
		private int _room_id;
		[ProtoMember(1, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		private int _room_type;
		[ProtoMember(2, IsRequired = true, Name = @"room_type", DataFormat = DataFormat.ZigZag)]
		public int room_type
		{
			get { return _room_type; }
			set { _room_type = value; }
		}
		
		private string _room_name;
		[ProtoMember(3, IsRequired = true, Name = @"room_name", DataFormat = DataFormat.Default)]
		public string room_name
		{
			get { return _room_name; }
			set { _room_name = value; }
		}
		
		private string _game_name;
		[ProtoMember(4, IsRequired = true, Name = @"game_name", DataFormat = DataFormat.Default)]
		public string game_name
		{
			get { return _game_name; }
			set { _game_name = value; }
		}
		
		private int _table_type_in_room;
		[ProtoMember(5, IsRequired = true, Name = @"table_type_in_room", DataFormat = DataFormat.ZigZag)]
		public int table_type_in_room
		{
			get { return _table_type_in_room; }
			set { _table_type_in_room = value; }
		}
		
		private int _cur_table_num;
		[ProtoMember(6, IsRequired = true, Name = @"cur_table_num", DataFormat = DataFormat.ZigZag)]
		public int cur_table_num
		{
			get { return _cur_table_num; }
			set { _cur_table_num = value; }
		}
		
		private int _locate_seat_type;
		[ProtoMember(7, IsRequired = true, Name = @"locate_seat_type", DataFormat = DataFormat.ZigZag)]
		public int locate_seat_type
		{
			get { return _locate_seat_type; }
			set { _locate_seat_type = value; }
		}
		
		private int _doorsill_player_id;
		[ProtoMember(8, IsRequired = true, Name = @"doorsill_player_id", DataFormat = DataFormat.ZigZag)]
		public int doorsill_player_id
		{
			get { return _doorsill_player_id; }
			set { _doorsill_player_id = value; }
		}
		
		private string _doorsill_pwd;
		[ProtoMember(9, IsRequired = true, Name = @"doorsill_pwd", DataFormat = DataFormat.Default)]
		public string doorsill_pwd
		{
			get { return _doorsill_pwd; }
			set { _doorsill_pwd = value; }
		}
		
		/// <summary>
		/// Long fields use 64-bit zigzag, so the full long range round-trips. For example, -2
		/// encodes as 3, and 3000000000 becomes 6000000000, which needs a five-byte varint.
		/// </summary>
		private long _doorsill_min_gold;
		[ProtoMember(10, IsRequired = true, Name = @"doorsill_min_gold", DataFormat = DataFormat.ZigZag)]
		public long doorsill_min_gold
		{
			get { return _doorsill_min_gold; }
			set { _doorsill_min_gold = value; }
		}
		
		private long _doorsill_max_gold;
		[ProtoMember(11, IsRequired = true, Name = @"doorsill_max_gold", DataFormat = DataFormat.ZigZag)]
		public long doorsill_max_gold
		{
			get { return _doorsill_max_gold; }
			set { _doorsill_max_gold = value; }
		}
		
		private int _doorsill_ticket;
		[ProtoMember(12, IsRequired = true, Name = @"doorsill_ticket", DataFormat = DataFormat.ZigZag)]
		public int doorsill_ticket
		{
			get { return _doorsill_ticket; }
			set { _doorsill_ticket = value; }
		}
		
		private long _doorsill_min_lottery;
		[ProtoMember(13, IsRequired = true, Name = @"doorsill_min_lottery", DataFormat = DataFormat.ZigZag)]
		public long doorsill_min_lottery
		{
			get { return _doorsill_min_lottery; }
			set { _doorsill_min_lottery = value; }
		}
		
		private long _doorsill_max_lottery;
		[ProtoMember(14, IsRequired = true, Name = @"doorsill_max_lottery", DataFormat = DataFormat.ZigZag)]
		public long doorsill_max_lottery
		{
			get { return _doorsill_max_lottery; }
			set { _doorsill_max_lottery = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}



	/// <summary>
	/// Fields 1 and 2 match m_305_toc and m_786_toc in number and type. A reader using either of
	/// those classes would take these bytes, fill reason_index and the string field, and keep
	/// fields 3 to 6 as unknown data in its extension object.
	/// </summary>
	[Serializable, ProtoContract(Name = @"m_809_toc")]
	public class m_809_toc : IExtensible
	{
		public m_809_toc() {}
		
		private int _reason_index;
		[ProtoMember(1, IsRequired = true, Name = @"reason_index", DataFormat = DataFormat.ZigZag)]
		public int reason_index
		{
			get { return _reason_index; }
			set { _reason_index = value; }
		}
		
		private string _reason;
		[ProtoMember(2, IsRequired = true, Name = @"reason", DataFormat = DataFormat.Default)]
		public string reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		
		private int _room_id;
		[ProtoMember(3, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		private int _table_id;
		[ProtoMember(4, IsRequired = true, Name = @"table_id", DataFormat = DataFormat.ZigZag)]
		public int table_id
		{
			get { return _table_id; }
			set { _table_id = value; }
		}
		
		private int _seat_index;
		[ProtoMember(5, IsRequired = true, Name = @"seat_index", DataFormat = DataFormat.ZigZag)]
		public int seat_index
		{
			get { return _seat_index; }
			set { _seat_index = value; }
		}
		
		private int _data;
		[ProtoMember(6, IsRequired = true, Name = @"data", DataFormat = DataFormat.ZigZag)]
		public int data
		{
			get { return _data; }
			set { _data = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[Serializable, ProtoContract(Name = @"m_810_toc")]
	public class m_810_toc : IExtensible
	{
		public m_810_toc() {}
		
		private int _room_id;
		[ProtoMember(1, IsRequired = true, Name = @"room_id", DataFormat = DataFormat.ZigZag)]
		public int room_id
		{
			get { return _room_id; }
			set { _room_id = value; }
		}
		
		/// <summary>
		/// over_time is carried as a plain zigzag int. This class applies no unit or conversion to
		/// it.
		/// </summary>
		private int _over_time;
		[ProtoMember(2, IsRequired = true, Name = @"over_time", DataFormat = DataFormat.ZigZag)]
		public int over_time
		{
			get { return _over_time; }
			set { _over_time = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Twelve required fields are followed by one optional string at field 13. Only that optional
	/// field can be missing from a written message.
	/// </summary>
	[Serializable, ProtoContract(Name = @"shopping_mall_goods_info_toc")]
	public class shopping_mall_goods_info_toc : IExtensible
	{
		public shopping_mall_goods_info_toc() {}
	
		/// <summary>
		/// duobao_no is a 64-bit zigzag value, while shangpin_id next to it is 32-bit. Code that
		/// copies between them must not narrow the long.
		/// </summary>
		private long _duobao_no;
		[ProtoMember(1, IsRequired = true, Name = @"duobao_no", DataFormat = DataFormat.ZigZag)]
		public long duobao_no
		{
			get { return _duobao_no; }
			set { _duobao_no = value; }
		}
		
		private int _shangpin_id;
		[ProtoMember(2, IsRequired = true, Name = @"shangpin_id", DataFormat = DataFormat.ZigZag)]
		public int shangpin_id
		{
			get { return _shangpin_id; }
			set { _shangpin_id = value; }
		}
		
		private int _need_lottery;
		[ProtoMember(3, IsRequired = true, Name = @"need_lottery", DataFormat = DataFormat.ZigZag)]
		public int need_lottery
		{
			get { return _need_lottery; }
			set { _need_lottery = value; }
		}
		
		private int _each_lottery;
		[ProtoMember(4, IsRequired = true, Name = @"each_lottery", DataFormat = DataFormat.ZigZag)]
		public int each_lottery
		{
			get { return _each_lottery; }
			set { _each_lottery = value; }
		}
		
		private int _join_lottery;
		[ProtoMember(5, IsRequired = true, Name = @"join_lottery", DataFormat = DataFormat.ZigZag)]
		public int join_lottery
		{
			get { return _join_lottery; }
			set { _join_lottery = value; }
		}
		
		private int _need_passengers;
		[ProtoMember(6, IsRequired = true, Name = @"need_passengers", DataFormat = DataFormat.ZigZag)]
		public int need_passengers
		{
			get { return _need_passengers; }
			set { _need_passengers = value; }
		}
		
		private int _join_passengers;
		[ProtoMember(7, IsRequired = true, Name = @"join_passengers", DataFormat = DataFormat.ZigZag)]
		public int join_passengers
		{
			get { return _join_passengers; }
			set { _join_passengers = value; }
		}
		
		private int _weizhi;
		[ProtoMember(8, IsRequired = true, Name = @"weizhi", DataFormat = DataFormat.ZigZag)]
		public int weizhi
		{
			get { return _weizhi; }
			set { _weizhi = value; }
		}
		
		private int _letf_count;
		[ProtoMember(9, IsRequired = true, Name = @"letf_count", DataFormat = DataFormat.ZigZag)]
		public int letf_count
		{
			get { return _letf_count; }
			set { _letf_count = value; }
		}
		
		private string _shangpin_name;
		[ProtoMember(10, IsRequired = true, Name = @"shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name; }
			set { _shangpin_name = value; }
		}
		
		/// <summary>
		/// create_timedatetime is kept as text. No parsing or time-zone handling happens in this
		/// class, so the format is whatever the writer put in.
		/// </summary>
		private string _create_timedatetime;
		[ProtoMember(11, IsRequired = true, Name = @"create_timedatetime", DataFormat = DataFormat.Default)]
		public string create_timedatetime
		{
			get { return _create_timedatetime; }
			set { _create_timedatetime = value; }
		}
		
		private long _count_down_time;
		[ProtoMember(12, IsRequired = true, Name = @"count_down_time", DataFormat = DataFormat.ZigZag)]
		public long count_down_time
		{
			get { return _count_down_time; }
			set { _count_down_time = value; }
		}
		
		/// <summary>
		/// string.Empty here matches DefaultValue(""). An empty name is not written, and when the
		/// field is absent on read the property stays "" rather than null. The setter still accepts
		/// null.
		/// </summary>
		private string _last_win_nick_name = string.Empty;
        [ProtoMember(13, IsRequired = false, Name = @"last_win_nick_name", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
		public string last_win_nick_name
		{
			get { return _last_win_nick_name; }
			set { _last_win_nick_name = value; }
		}
        private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// The first two fields match shopping_mall_goods_info_toc in number and type. count_down_time
	/// is at field 3 here but at 12 there, and shangpin_name is at 4 here but at 10 there, so each
	/// contract's numbers apply only to that contract.
	/// </summary>
	[Serializable, ProtoContract(Name = @"shopping_mall_goods_count_down_toc")]
	public class shopping_mall_goods_count_down_toc : IExtensible
	{
		public shopping_mall_goods_count_down_toc() {}
		
		private long _duobao_no;
		[ProtoMember(1, IsRequired = true, Name = @"duobao_no", DataFormat = DataFormat.ZigZag)]
		public long duobao_no
		{
			get { return _duobao_no; }
			set { _duobao_no = value; }
		}
		
		private int _shangpin_id;
		[ProtoMember(2, IsRequired = true, Name = @"shangpin_id", DataFormat = DataFormat.ZigZag)]
		public int shangpin_id
		{
			get { return _shangpin_id; }
			set { _shangpin_id = value; }
		}
		
		private long _count_down_time;
		[ProtoMember(3, IsRequired = true, Name = @"count_down_time", DataFormat = DataFormat.ZigZag)]
		public long count_down_time
		{
			get { return _count_down_time; }
			set { _count_down_time = value; }
		}
		
		private string _shangpin_name;
		[ProtoMember(4, IsRequired = true, Name = @"shangpin_name", DataFormat = DataFormat.Default)]
		public string shangpin_name
		{
			get { return _shangpin_name; }
			set { _shangpin_name = value; }
		}
		
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	
	/// <summary>
	/// join_lottery is field 2 here but field 5 in shopping_mall_goods_info_toc. Each contract
	/// numbers its fields independently.
	/// </summary>
	[Serializable, ProtoContract(Name = @"shopping_mall_join_info_toc")]
	public class shopping_mall_join_info_toc : IExtensible
	{
		public shopping_mall_join_info_toc() {}
		
		private long _win_no;
		[ProtoMember(1, IsRequired = true, Name = @"win_no", DataFormat = DataFormat.ZigZag)]
		public long win_no
		{
			get { return _win_no; }
			set { _win_no = value; }
		}
		
		private int _join_lottery;
		[ProtoMember(2, IsRequired = true, Name = @"join_lottery", DataFormat = DataFormat.ZigZag)]
		public int join_lottery
		{
			get { return _join_lottery; }
			set { _join_lottery = value; }
		}
		
		/// <summary>
		/// join_time is a required string kept as sent. Ordering or comparing times would need
		/// parsing outside this class.
		/// </summary>
		private string _join_time;
		[ProtoMember(3, IsRequired = true, Name = @"join_time", DataFormat = DataFormat.Default)]
		public string join_time
		{
			get { return _join_time; }
			set { _join_time = value; }
		}
		/// <summary>
		/// As in the other classes, a field number above 3 that arrives while reading lands in this
		/// extension object instead of in a property.
		/// </summary>
		private IExtension extensionObject;
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
