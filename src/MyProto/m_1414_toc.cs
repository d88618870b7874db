/*
 * Defines a protobuf-net message holding one repeated field 1 of shopping_mall_joining_info_toc
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1414_toc")]
	[Serializable]
	public class m_1414_toc : IExtensible
	{
		/// <summary>
		/// The list is never null and never replaced: decoding appends each received entry in wire
		/// order, and an empty list sends nothing.
		/// </summary>
		private readonly List<shopping_mall_joining_info_toc> _v_joining_goods = new List<shopping_mall_joining_info_toc>();
		[ProtoMember(1, Name = "v_joining_goods", DataFormat = DataFormat.Default)]
		public List<shopping_mall_joining_info_toc> v_joining_goods
		{
			get { return _v_joining_goods; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
