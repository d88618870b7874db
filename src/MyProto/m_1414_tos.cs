/*
 * Defines a protobuf-net message with no members, so it encodes to no bytes beyond any unknown
 * fields it kept.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1414_tos")]
	[Serializable]
	public class m_1414_tos : IExtensible
	{
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
