/*
 * Protobuf-net message whose only field, tag 1, repeats terasure_box_toc sub-messages.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_542_toc")]
    public class m_542_toc : IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so the getter never returns null and deserialization adds
        /// items into this list. An empty list writes nothing.
        /// </summary>
        private readonly List<terasure_box_toc> _terasure_box_list = new List<terasure_box_toc>();

        [ProtoMember(1, Name = @"terasure_box_list", DataFormat = DataFormat.Default)]
        public List<terasure_box_toc> terasure_box_list
        {
            get { return _terasure_box_list; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
