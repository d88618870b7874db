/*
 * Defines a protobuf-net message with a single required Int32 prop_id at field 1, encoded as a
 * plain varint and sent even when it is zero.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1413_tos")]
	[Serializable]
	public class m_1413_tos : IExtensible
	{
		private Int32 _prop_id;
		[ProtoMember(1, IsRequired = true, Name = "prop_id", DataFormat = DataFormat.TwosComplement)]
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
