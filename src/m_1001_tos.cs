/// <summary>
/// Login request carrying only the account, under tag 1.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="m_1001_tos")]
public class m_1001_tos : global::ProtoBuf.IExtensible
{
	private string _account;
	private global::ProtoBuf.IExtension extensionObject;

	public m_1001_tos()
	{
	}

	/// <summary>
	/// Sent as length-prefixed UTF-8 bytes.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="account", DataFormat=global::ProtoBuf.DataFormat.Default)]
	public string account
	{
		get
		{
			return this._account;
		}
		set
		{
			this._account = value;
		}
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{
		return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
	}
}
