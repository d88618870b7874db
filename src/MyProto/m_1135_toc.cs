namespace MyProto
{
	/// <summary>
	/// Same four-field header as the other seat messages; gold travels as tag 5.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1135_toc")]
	public class m_1135_toc : global::ProtoBuf.IExtensible
	{
		private int _room_id;
		private int _table_id;
		private int _seat_index;
		private int _player_id;
		private long _gold;
		private global::ProtoBuf.IExtension extensionObject;

		public m_1135_toc()
		{
		}

		/// <summary>
		/// Every member is IsRequired, so zeros are still written.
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
		/// 64-bit, so balances past the int range survive; the peer's field must be int64 too.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="gold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long gold
		{
			get
			{
				return this._gold;
			}
			set
			{
				this._gold = value;
			}
		}

		/// <summary>
		/// Fields with undeclared tags are stored and written back unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
