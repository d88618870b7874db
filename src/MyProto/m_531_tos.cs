/*
 * Protobuf-net message of two required strings: running_water_num as field 1 and product_id as
 * field 2, each written as length-prefixed UTF-8.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_531_tos")]
    public class m_531_tos : IExtensible
    {
        private string _running_water_num;

        [ProtoMember(1, IsRequired = true, Name = @"running_water_num", DataFormat = DataFormat.Default)]
        public string running_water_num
        {
            get { return _running_water_num; }
            set { _running_water_num = value; }
        }
        private string _product_id;

        /// <summary>
        /// Field 2 uses wire type 2, so its key byte is (2 &lt;&lt; 3) | 2 = 0x12.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"product_id", DataFormat = DataFormat.Default)]
        public string product_id
        {
            get { return _product_id; }
            set { _product_id = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
