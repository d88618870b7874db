/*
 * Defines the protobuf-net message m_750_tos with one required long, mail_index, at tag 1. It is
 * written as a plain varint even when it is 0. Unknown incoming fields are kept in
 * extensionObject.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_750_tos")]
	public class m_750_tos : IExtensible
	{
		private long _mail_index;
		[ProtoMember(1, IsRequired = true, Name="mail_index", DataFormat = DataFormat.TwosComplement)]
		public long mail_index
		{
			get { return _mail_index; }
			set { _mail_index = value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
