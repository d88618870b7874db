namespace MyProto
{
	/// <summary>
	/// Same header layout as the lottery message; only tag 5 names a different field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1137_toc")]
	public class m_1137_toc : global::ProtoBuf.IExtensible
	{
		private int _room_id;
		private int _table_id;
		private int _seat_index;
		private int _player_id;
		private int _diamonds;
		private global::ProtoBuf.IExtension extensionObject;

		public m_1137_toc()
		{
		}

		/// <summary>
		/// Tag numbers are the wire contract; keep them if members are reordered.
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
		/// An int, and TwosComplement encodes a negative count as a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="diamonds", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int diamonds
		{
			get
			{
				return this._diamonds;
			}
			set
			{
				this._diamonds = value;
			}
		}

		/// <summary>
		/// Keeps fields with undeclared tags so they round-trip unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
