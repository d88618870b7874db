/*
 * Defines a protobuf-net message carrying a date as three required Int32 values: year, month and
 * day at fields 1 to 3.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "normal_date")]
	[Serializable]
	public class normal_date : IExtensible
	{
		private Int32 _year;
		[ProtoMember(1, IsRequired = true, Name = "year", DataFormat = DataFormat.TwosComplement)]
		public Int32 year
		{
			get { return _year; }
			set { _year = value; }
		}
		/// <summary>
		/// No range checks exist here, so any Int32, including month 13 or day 0, is stored and
		/// sent as given.
		/// </summary>
		private Int32 _month;
		[ProtoMember(2, IsRequired = true, Name = "month", DataFormat = DataFormat.TwosComplement)]
		public Int32 month
		{
			get { return _month; }
			set { _month = value; }
		}
		private Int32 _day;
		[ProtoMember(3, IsRequired = true, Name = "day", DataFormat = DataFormat.TwosComplement)]
		public Int32 day
		{
			get { return _day; }
			set { _day = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
