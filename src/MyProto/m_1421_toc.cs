/*
 * Defines a protobuf-net message holding one repeated field 1 of shopping_mall_award_results_toc
 * entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
	[ProtoContract(Name = "m_1421_toc")]
	[Serializable]
	public class m_1421_toc : IExtensible
	{
		/// <summary>
		/// The list is created with the object and never reassigned, so callers add to it directly;
		/// each element goes out as a separate field-1 item.
		/// </summary>
		private readonly List<shopping_mall_award_results_toc> _v_award_results_list = new List<shopping_mall_award_results_toc>();
		[ProtoMember(1, Name = "v_award_results_list", DataFormat = DataFormat.Default)]
		public List<shopping_mall_award_results_toc> v_award_results_list
		{
			get { return _v_award_results_list; }
		}
		private IExtension extensionObject;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
