namespace MyProto
{
	/// <summary>
	/// Four-field header under tags 1 to 4, then lottery as tag 5; same layout as the diamonds
	/// message.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1136_toc")]
	public class m_1136_toc : global::ProtoBuf.IExtensible
	{
		private int _room_id;
		private int _table_id;
		private int _seat_index;
		private int _player_id;
		private int _lottery;
		private global::ProtoBuf.IExtension extensionObject;

		public m_1136_toc()
		{
		}

		/// <summary>
		/// IsRequired writes this field even when it is 0.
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
		/// A 32-bit int here, while gold and experience use long.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="lottery", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int lottery
		{
			get
			{
				return this._lottery;
			}
			set
			{
				this._lottery = value;
			}
		}

		/// <summary>
		/// Unknown tags are stored in extensionObject and written back on serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
