namespace MyProto
{
	/// <summary>
	/// The contract name and member tags 1 to 7 must match the peer's schema; renumbering a tag
	/// makes builds misread each other's fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1132_toc")]
	public class m_1132_toc : global::ProtoBuf.IExtensible
	{
		private int _room_id;
		private int _table_id;
		private int _seat_index;
		private int _player_id;
		private int _level;
		private int _get_gold;
		private int _get_lottery;
		private global::ProtoBuf.IExtension extensionObject;

		public m_1132_toc()
		{
		}

		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is zero. TwosComplement is a
		/// plain varint, so a negative value takes ten bytes.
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

		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="level", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				this._level = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=true, Name="get_gold", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int get_gold
		{
			get
			{
				return this._get_gold;
			}
			set
			{
				this._get_gold = value;
			}
		}

		[global::ProtoBuf.ProtoMember(7, IsRequired=true, Name="get_lottery", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int get_lottery
		{
			get
			{
				return this._get_lottery;
			}
			set
			{
				this._get_lottery = value;
			}
		}

		/// <summary>
		/// Fields with tags not declared here are kept and written back on reserialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
