/*
 * Defines a protobuf-net message holding one repeated field 1 of shopping_mall_join_info_toc
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1415_toc")]
	[Serializable]
	public class m_1415_toc : IExtensible
	{
		/// <summary>
		/// The list is never null; decoding appends each entry in wire order, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly List<shopping_mall_join_info_toc> _v_join_info_list = new List<shopping_mall_join_info_toc>();
		[ProtoMember(1, Name = "v_join_info_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_join_info_toc> v_join_info_list
		{
			get { return _v_join_info_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
