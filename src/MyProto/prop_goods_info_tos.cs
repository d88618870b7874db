/*
 * Defines a protobuf-net message describing an item with six required fields: an Int32 prop_id,
 * Int64 prop_type and prop_action, an Int32 prop_num, a bool is_time_restriction and an Int32
 * use_time.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "prop_goods_info_tos")]
	[Serializable]
	public class prop_goods_info_tos : IExtensible
	{
		private Int32 _prop_id;
		[ProtoMember(1, IsRequired = true, Name = "prop_id", DataFormat = DataFormat.TwosComplement)]
		public Int32 prop_id
		{
			get { return _prop_id; }
			set { _prop_id = value; }
		}
		private Int64 _prop_type;
		/// <summary>
		/// An Int64 with TwosComplement is a plain varint, so small positive values stay one byte
		/// but a negative value costs ten.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "prop_type", DataFormat = DataFormat.TwosComplement)]
		public Int64 prop_type
		{
			get { return _prop_type; }
			set { _prop_type = value; }
		}
		private Int64 _prop_action;
		[ProtoMember(3, IsRequired = true, Name = "prop_action", DataFormat = DataFormat.TwosComplement)]
		public Int64 prop_action
		{
			get { return _prop_action; }
			set { _prop_action = value; }
		}
		private Int32 _prop_num;
		[ProtoMember(4, IsRequired = true, Name = "prop_num", DataFormat = DataFormat.TwosComplement)]
		public Int32 prop_num
		{
			get { return _prop_num; }
			set { _prop_num = value; }
		}
		private bool _is_time_restriction;
		/// <summary>
		/// A bool with DataFormat.Default is written as varint 0 or 1, so true under field 5 is
		/// bytes 28 01.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name = "is_time_restriction", DataFormat = DataFormat.Default)]
		public bool is_time_restriction
		{
			get { return _is_time_restriction; }
			set { _is_time_restriction = value; }
		}
		private Int32 _use_time;
		/// <summary>
		/// Nothing here ties use_time to is_time_restriction, and both are always written.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = "use_time", DataFormat = DataFormat.TwosComplement)]
		public Int32 use_time
		{
			get { return _use_time; }
			set { _use_time = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
