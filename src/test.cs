/// <summary>
/// One required field, under tag 1.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="test")]
public class test : global::ProtoBuf.IExtensible
{
	private uint _ufo;
	private global::ProtoBuf.IExtension extensionObject;

	public test()
	{
	}

	/// <summary>
	/// Encoded as an unsigned varint and written even when zero.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="ufo", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
	public uint ufo
	{
		get
		{
			return this._ufo;
		}
		set
		{
			this._ufo = value;
		}
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
	}
}
