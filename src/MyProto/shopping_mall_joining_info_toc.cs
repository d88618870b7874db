/*
 * Defines a protobuf-net message for one entry of m_1414_toc's list: an Int64 duobao_no, an Int32
 * prop_id, and Int32 need_lottery and join_lottery values at fields 1 to 4.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "shopping_mall_joining_info_toc")]
	[Serializable]
	public class shopping_mall_joining_info_toc : IExtensible
	{
		private Int64 _duobao_no;
		[ProtoMember(1, IsRequired = true, Name = "duobao_no", DataFormat = DataFormat.TwosComplement)]
		public Int64 duobao_no
		{
			get { return _duobao_no; }
			set { _duobao_no = value; }
		}
		private Int32 _prop_id;
		[ProtoMember(2, IsRequired = true, Name = "prop_id", DataFormat = DataFormat.TwosComplement)]
		public Int32 prop_id
		{
			get { return _prop_id; }
			set { _prop_id = value; }
		}
		private Int32 _need_lottery;
		/// <summary>
		/// No field holds the difference between need_lottery and join_lottery. With need_lottery
		/// 100 and join_lottery 40, a remaining 60 must be derived from the two, and nothing here
		/// stops join_lottery from exceeding need_lottery.
		/// </summary>
		[ProtoMember(3, IsRequired = true, Name = "need_lottery", DataFormat = DataFormat.TwosComplement)]
		public Int32 need_lottery
		{
			get { return _need_lottery; }
			set { _need_lottery = value; }
		}
		private Int32 _join_lottery;
		[ProtoMember(4, IsRequired = true, Name = "join_lottery", DataFormat = DataFormat.TwosComplement)]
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
