/*
 * Protobuf-net message carrying a month card's rewards as one required string in field 1. An
 * extension store keeps unknown fields when the message is encoded again.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"MonthCard")]
    public class MonthCard : IExtensible
    {
        /// <summary>
        /// With no initializer, this stays null until it is set or decoded.
        /// </summary>
        private string _RewardInfos;

        [ProtoMember(1, IsRequired = true, Name = @"RewardInfos", DataFormat = DataFormat.Default)]
        public string RewardInfos
        {
            get { return _RewardInfos; }
            set { _RewardInfos = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
