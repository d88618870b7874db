/*
 * Defines a protobuf-net message with a required Int32 reason index, a required reason string and
 * a required Int32 my_lottery at fields 1 to 3, plus unknown-field storage.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1411_toc")]
	[Serializable]
	public class m_1411_toc : IExtensible
	{
		private Int32 _reason_index;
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
		private Int32 _my_lottery;
		/// <summary>
		/// As a varint, field 3 has key byte 0x18, and a value of 0 is still sent because
		/// IsRequired is set.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "my_lottery", DataFormat = DataFormat.TwosComplement)]
		public Int32 my_lottery
		{
			get { return _my_lottery; }
			set { _my_lottery = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
