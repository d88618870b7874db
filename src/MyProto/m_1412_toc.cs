/*
 * Defines a protobuf-net message holding one repeated field 1 of shopping_mall_goods_info_toc
 * items.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1412_toc")]
	[Serializable]
	public class m_1412_toc : IExtensible
	{
		/// <summary>
		/// The list is created up front and never replaced, so it is never null; decoding appends
		/// to it, and an empty list writes no bytes.
		/// </summary>
		private readonly List<shopping_mall_goods_info_toc> _v_shopping_mall_goods_list = new List<shopping_mall_goods_info_toc>();
		[ProtoMember(1, Name = "v_shopping_mall_goods_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_goods_info_toc> v_shopping_mall_goods_list
		{
			get { return _v_shopping_mall_goods_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
