/*
 * Defines a protobuf-net message with a required Int64 at field 1 and two required Int32 values at
 * fields 2 and 3, plus storage for unknown fields.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1409_tos")]
	[Serializable]
	public class m_1409_tos : IExtensible
	{
		private Int64 _duobao_no;
		/// <summary>
		/// As an Int64 with TwosComplement, this varint can reach ten bytes, and IsRequired makes
		/// it written even when it is zero.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public Int64 duobao_no
		{
			get { return _duobao_no; }
			set { _duobao_no = value; }
		}
		private Int32 _shangpin_id;
		[ProtoMember(2, IsRequired = true, Name = "shangpin_id", DataFormat = DataFormat.TwosComplement)]
		public Int32 shangpin_id
		{
			get { return _shangpin_id; }
			set { _shangpin_id = value; }
		}
		private Int32 _join_lottery;
		[ProtoMember(3, IsRequired = true, Name = "join_lottery", DataFormat = DataFormat.TwosComplement)]
		public Int32 join_lottery
		{
			get { return _join_lottery; }
			set { _join_lottery = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
