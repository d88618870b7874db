/*
 * Defines the protobuf-net message m_748_tos with one required int, info, at tag 1. It is encoded
 * as a plain varint even when it is 0; unknown fields go to extensionObject.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_748_tos")]
	public class m_748_tos : IExtensible
	{
		private int _info;
		[ProtoMember(1, IsRequired = true, Name="info", DataFormat = DataFormat.TwosComplement)]
		public int info
		{
			get { return _info; }
			set { _info = value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
