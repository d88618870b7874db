/*
 * Defines a protobuf-net message carrying a date and time as six required Int32 values, year
 * through second at fields 1 to 6. The first three are numbered as in normal_date.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "normal_date_time")]
	[Serializable]
	public class normal_date_time : IExtensible
	{
		/// <summary>
		/// The parts are separate integers with no validation, so nothing here stops an hour of 25
		/// or a second of 60.
		/// </summary>
		private Int32 _year;
		[ProtoMember(1, IsRequired = true, Name = "year", DataFormat = DataFormat.TwosComplement)]
		public Int32 year
		{
			get { return _year; }
			set { _year = value; }
		}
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
		private Int32 _hour;
		[ProtoMember(4, IsRequired = true, Name = "hour", DataFormat = DataFormat.TwosComplement)]
		public Int32 hour
		{
			get { return _hour; }
			set { _hour = value; }
		}
		private Int32 _minute;
		[ProtoMember(5, IsRequired = true, Name = "minute", DataFormat = DataFormat.TwosComplement)]
		public Int32 minute
		{
			get { return _minute; }
			set { _minute = value; }
		}
		private Int32 _second;
		/// <summary>
		/// Field 6 uses key byte 0x30, so a second of 59 is sent as bytes 30 3B.
		/// </summary>
		[ProtoMember(6, IsRequired = true, Name = "second", DataFormat = DataFormat.TwosComplement)]
		public Int32 second
		{
			get { return _second; }
			set { _second = value; }
		}
		/// <summary>
		/// Lazily created holder for unknown fields.
		/// </summary>
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
