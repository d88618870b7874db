/*
 * Defines the protobuf-net message m_745_tos with one required int, level, at tag 1. It is written
 * as a plain varint even when it is 0, and unknown fields are held in extensionObject.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_745_tos")]
	public class m_745_tos : IExtensible
	{
		private int _level;
		[ProtoMember(1, IsRequired = true, Name="level", DataFormat = DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
