/*
 * Defines a protobuf-net message with a single required Int32 weizhi at field 1, sent as a plain
 * varint even when it is zero.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1412_tos")]
	[Serializable]
	public class m_1412_tos : IExtensible
	{
		private Int32 _weizhi;
		[ProtoMember(1, IsRequired = true, Name = "weizhi", DataFormat = DataFormat.TwosComplement)]
		public Int32 weizhi
		{
			get { return _weizhi; }
			set { _weizhi = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
