/*
 * Defines a protobuf-net message of a required Int32 reason_index at field 1 and a required
 * reason_str at field 2, matching the layout of m_1410_toc.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1420_toc")]
	[Serializable]
	public class m_1420_toc : IExtensible
	{
		private Int32 _reason_index;
		[ProtoMember(1, IsRequired = true, Name = "reason_index", DataFormat = DataFormat.TwosComplement)]
		public Int32 reason_index
		{
			get { return _reason_index; }
			set { _reason_index = value; }
		}
		private string _reason_str;
		/// <summary>
		/// The string is sent as a length prefix followed by its UTF-8 bytes.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name = "reason_str", DataFormat = DataFormat.Default)]
		public string reason_str
		{
			get { return _reason_str; }
			set { _reason_str = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
