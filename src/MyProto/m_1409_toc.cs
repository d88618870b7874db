/*
 * Defines a protobuf-net message of five required members at field numbers 1 to 5: an Int32 reason
 * index, a reason string and three Int32 values. It also has a slot that keeps any unknown fields
 * read from the wire.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1409_toc")]
	[Serializable]
	public class m_1409_toc : IExtensible
	{
		private Int32 _reason_index;
		/// <summary>
		/// TwosComplement writes a plain varint, so 300 becomes bytes AC 02 after the key byte 08,
		/// while any negative value takes ten bytes.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "reason_index", DataFormat = DataFormat.TwosComplement)]
		public Int32 reason_index
		{
			get { return _reason_index; }
			set { _reason_index = value; }
		}
		private string _reason_str;
		[ProtoMember(2, IsRequired = true, Name = "reason_str", DataFormat = DataFormat.Default)]
		public string reason_str
		{
			get { return _reason_str; }
			set { _reason_str = value; }
		}
		private Int32 _join_lottery;
		[ProtoMember(3, IsRequired = true, Name = "join_lottery", DataFormat = DataFormat.TwosComplement)]
		public Int32 join_lottery
		{
			get { return _join_lottery; }
			set { _join_lottery = value; }
		}
		private Int32 _join_passengers;
		[ProtoMember(4, IsRequired = true, Name = "join_passengers", DataFormat = DataFormat.TwosComplement)]
		public Int32 join_passengers
		{
			get { return _join_passengers; }
			set { _join_passengers = value; }
		}
		private Int32 _my_lottery;
		[ProtoMember(5, IsRequired = true, Name = "my_lottery", DataFormat = DataFormat.TwosComplement)]
		public Int32 my_lottery
		{
			get { return _my_lottery; }
			set { _my_lottery = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
