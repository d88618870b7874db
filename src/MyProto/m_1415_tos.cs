/*
 * Defines a protobuf-net message with a required Int64 duobao_no at field 1 and a required Int32
 * prop_id at field 2.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1415_tos")]
	[Serializable]
	public class m_1415_tos : IExtensible
	{
		private Int64 _duobao_no;
		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public Int64 duobao_no
		{
			get { return _duobao_no; }
			set { _duobao_no = value; }
		}
		private Int32 _prop_id;
		/// <summary>
		/// As a varint, field 2 uses key byte 0x10, so a prop_id of 5 goes out as bytes 10 05.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "prop_id", DataFormat = DataFormat.TwosComplement)]
		public Int32 prop_id
		{
			get { return _prop_id; }
			set { _prop_id = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
