namespace MyProto
{
	/// <summary>
	/// Header tags 1 to 4 match the other seat messages; experience is tag 5 as a 64-bit value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1134_toc")]
	public class m_1134_toc : global::ProtoBuf.IExtensible
	{
		private int _room_id;
		private int _table_id;
		private int _seat_index;
		private int _player_id;
		private long _experience;
		private global::ProtoBuf.IExtension extensionObject;

		public m_1134_toc()
		{
		}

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
		/// A long, unlike the int header fields; a peer reading tag 5 as 32-bit would truncate
		/// values above 2147483647.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name="experience", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long experience
		{
			get
			{
				return this._experience;
			}
			set
			{
				this._experience = value;
			}
		}

		/// <summary>
		/// Unknown tags read from the wire are kept here for reserialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
		}
	}
}
