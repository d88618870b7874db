/*
 * Protobuf-net reply with six required fields: the success flag, failure index and failure reason,
 * then three integers (pay_id, price and charge_mining_get_gold) under tags 4 to 6.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_769_toc")]
    public class m_769_toc : IExtensible
    {
        private bool _is_succ;

        [ProtoMember(1, IsRequired = true, Name = @"is_succ", DataFormat = DataFormat.Default)]
        public bool is_succ
        {
            get { return _is_succ; }
            set { _is_succ = value; }
        }
        private int _fail_index;

        [ProtoMember(2, IsRequired = true, Name = @"fail_index", DataFormat = DataFormat.TwosComplement)]
        public int fail_index
        {
            get { return _fail_index; }
            set { _fail_index = value; }
        }
        private string _fail_reason;

        [ProtoMember(3, IsRequired = true, Name = @"fail_reason", DataFormat = DataFormat.Default)]
        public string fail_reason
        {
            get { return _fail_reason; }
            set { _fail_reason = value; }
        }
        /// <summary>
        /// Held as a plain int, so protobuf-net accepts any value; a cast to PayID, whose members
        /// run from 1 to 38, would not check the range.
        /// </summary>
        private int _pay_id;

        [ProtoMember(4, IsRequired = true, Name = @"pay_id", DataFormat = DataFormat.TwosComplement)]
        public int pay_id
        {
            get { return _pay_id; }
            set { _pay_id = value; }
        }
        /// <summary>
        /// This field and the one after it are 32-bit, so values above 2,147,483,647 cannot be
        /// carried.
        /// </summary>
        private int _price;

        [ProtoMember(5, IsRequired = true, Name = @"price", DataFormat = DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        private int _charge_mining_get_gold;

        [ProtoMember(6, IsRequired = true, Name = @"charge_mining_get_gold", DataFormat = DataFormat.TwosComplement)]
        public int charge_mining_get_gold
        {
            get { return _charge_mining_get_gold; }
            set { _charge_mining_get_gold = value; }
        }
        private IExtension extensionObject;

        /// <summary>
        /// This is an explicit interface implementation, so only code holding the message as
        /// IExtensible, such as the protobuf-net serializer, can reach the extension object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
