/*
 * Defines a protobuf-net message of four required Int32 values: show_price, price, chaozhi and
 * level at fields 1 to 4.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "protobuf_gift_bag_special")]
	[Serializable]
	public class protobuf_gift_bag_special : IExtensible
	{
		private Int32 _show_price;
		/// <summary>
		/// No relation between show_price and price is enforced; each is sent as its own varint, so
		/// a show_price of 600 is bytes 08 D8 04.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "show_price", DataFormat = DataFormat.TwosComplement)]
		public Int32 show_price
		{
			get { return _show_price; }
			set { _show_price = value; }
		}
		private Int32 _price;
		[ProtoMember(2, IsRequired = true, Name = "price", DataFormat = DataFormat.TwosComplement)]
		public Int32 price
		{
			get { return _price; }
			set { _price = value; }
		}
		private Int32 _chaozhi;
		[ProtoMember(3, IsRequired = true, Name = "chaozhi", DataFormat = DataFormat.TwosComplement)]
		public Int32 chaozhi
		{
			get { return _chaozhi; }
			set { _chaozhi = value; }
		}
		private Int32 _level;
		/// <summary>
		/// Field 4 takes key byte 0x20 and is written even when level is 0.
		/// </summary>
		[ProtoMember(4, IsRequired = true, Name = "level", DataFormat = DataFormat.TwosComplement)]
		public Int32 level
		{
			get { return _level; }
			set { _level = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
