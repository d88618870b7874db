/*
 * Protobuf-net message about one bullet at a table: the room, table, bullet id, seat and player,
 * plus er_reason as text. All six fields are required and written on every encode. Numbers are
 * plain varints, so a negative id takes ten bytes.
 */
using System;
using ProtoBuf;

namespace MyProto
{
    [Serializable, ProtoContract(Name = @"m_10005_toc")]
    public class m_10005_toc : IExtensible
    {
        private int _roomId;

        [ProtoMember(1, IsRequired = true, Name = @"roomId", DataFormat = DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
        private int _tableId;

        [ProtoMember(2, IsRequired = true, Name = @"tableId", DataFormat = DataFormat.TwosComplement)]
        public int tableId
        {
            get { return _tableId; }
            set { _tableId = value; }
        }
        /// <summary>
        /// The bullet id is a long, like CMD_C_HitFish.n64BulletID and the bullet ids in the other
        /// 1000x messages.
        /// </summary>
        private long _bullet_id;

        [ProtoMember(3, IsRequired = true, Name = @"bullet_id", DataFormat = DataFormat.TwosComplement)]
        public long bullet_id
        {
            get { return _bullet_id; }
            set { _bullet_id = value; }
        }
        private int _seat_id;

        [ProtoMember(4, IsRequired = true, Name = @"seat_id", DataFormat = DataFormat.TwosComplement)]
        public int seat_id
        {
            get { return _seat_id; }
            set { _seat_id = value; }
        }
        private int _player_id;

        [ProtoMember(5, IsRequired = true, Name = @"player_id", DataFormat = DataFormat.TwosComplement)]
        public int player_id
        {
            get { return _player_id; }
            set { _player_id = value; }
        }
        /// <summary>
        /// With no initializer, this stays null until it is set or decoded.
        /// </summary>
        private string _er_reason;

        [ProtoMember(6, IsRequired = true, Name = @"er_reason", DataFormat = DataFormat.Default)]
        public string er_reason
        {
            get { return _er_reason; }
            set { _er_reason = value; }
        }
        /// <summary>
        /// Starts null; GetExtensionObject creates it only when createIfMissing is true.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
