/*
 * Defines a protobuf-net message laid out like m_1409_tos and m_1410_tos: a required Int64
 * duobao_no at field 1, with required Int32 shangpin_id at 2 and join_lottery at 3.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1411_tos")]
	[Serializable]
	public class m_1411_tos : IExtensible
	{
		private Int64 _duobao_no;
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
		/// <summary>
		/// Renumbering or retyping this member breaks wire compatibility with peers that still read
		/// field 3 as an Int32 varint.
		/// </summary>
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
