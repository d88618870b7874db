/*
 * Defines a protobuf-net message with one required Int32 is_need_address at field 1.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1422_toc")]
	[Serializable]
	public class m_1422_toc : IExtensible
	{
		private Int32 _is_need_address;
		/// <summary>
		/// The member is typed Int32 rather than bool, so a value of 1 goes out as bytes 08 01.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "is_need_address", DataFormat = DataFormat.TwosComplement)]
		public Int32 is_need_address
		{
			get { return _is_need_address; }
			set { _is_need_address = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
