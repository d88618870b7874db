/*
 * Defines a one-field protobuf-net message named m_720_toc's counterpart, m_720_tos. Its info
 * field at tag 1 is required, so it is written as a plain varint even when it is 0. Any unknown
 * incoming fields are held in extensionObject.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_720_tos")]
	public class m_720_tos : IExtensible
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
