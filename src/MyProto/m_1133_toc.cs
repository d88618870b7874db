namespace MyProto
{
	/// <summary>
	/// Same room, table, seat and player header as the other seat messages under tags 1 to 4; vip
	/// is tag 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1133_toc")]
	public class m_1133_toc : global::ProtoBuf.IExtensible
	{
		private int _room_id;
		private int _table_id;
		private int _seat_index;
		private int _player_id;
		private int _vip;
		private global::ProtoBuf.IExtension extensionObject;

		public m_1133_toc()
		{
		}

		/// <summary>
		/// Tag numbers, not property order, set the wire layout, so keep them if members move.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="room_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int room_id
		{
			get
			{
				return this._room_id;
			}
			set
			{
				this._room_id = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name="table_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int table_id
		{
			get
			{
				return this._table_id;
			}
			set
			{
				this._table_id = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=true, Name="seat_index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int seat_index
		{
			get
			{
				return this._seat_index;
			}
			set
			{
				this._seat_index = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=true, Name="player_id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_id
		{
			get
			{
				return this._player_id;
			}
			set
			{
				this._player_id = value;
			}
		}

		/// <summary>
		/// Written even when zero because IsRequired is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="vip", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int vip
		{
			get
			{
				return this._vip;
			}
			set
			{
				this._vip = value;
			}
		}

		/// <summary>
		/// Holds fields with unknown tags so they survive a round trip.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
