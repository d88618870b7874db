/*
 * Defines a protobuf-net message wrapping one required shopping_mall_goods_info_toc at field 1.
 */
using System;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1413_toc")]
	[Serializable]
	public class m_1413_toc : IExtensible
	{
		private shopping_mall_goods_info_toc _v_shopping_mall_goods;
		/// <summary>
		/// The nested message is written length-delimited under key byte 0x0A, and
		/// DataFormat.Default is the normal encoding for a sub-message.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name = "v_shopping_mall_goods", DataFormat = DataFormat.Default)]
		public shopping_mall_goods_info_toc v_shopping_mall_goods
		{
			get { return _v_shopping_mall_goods; }
			set { _v_shopping_mall_goods = value; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
