/*
 * Defines the protobuf-net message m_725_tos with a single required int, gift_bag_id, at tag 1. It
 * is encoded as a plain varint and written even when it is 0. Unknown incoming fields go to
 * extensionObject.
 */
namespace MyProto
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.ComponentModel;
	using global::ProtoBuf;

	[Serializable, ProtoContract(Name="m_725_tos")]
	public class m_725_tos : IExtensible
	{
		private int _gift_bag_id;
		[ProtoMember(1, IsRequired = true, Name="gift_bag_id", DataFormat = DataFormat.TwosComplement)]
		public int gift_bag_id
		{
			get { return _gift_bag_id; }
			set { _gift_bag_id = value;}
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
