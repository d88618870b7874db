/// <summary>
/// Carries two strings from an m_523_toc payload, a QR code URL and a download URL. setData copies
/// both at once and each setter replaces one. Both start as empty strings until one of these runs.
/// </summary>
public class ResponseShareMsg : ResponseMsgBase
{
    private string game_qrcode_url;
    private string game_download_url;

    public ResponseShareMsg()
    {
        this.game_qrcode_url = string.Empty;
        this.game_download_url = string.Empty;
    }

    public void setCodeUrl(string index)
    {
        this.game_qrcode_url = index;
    }
    public string getCodeUrl()
    {
        return this.game_qrcode_url;
    }

    public void setUrl(string str)
    {
        this.game_download_url = str;
    }
    public string getUrl()
    {
        return this.game_download_url;
    }

    public override void setData(object obj)
    {
        MyProto.m_523_toc data = (MyProto.m_523_toc)obj;
        this.game_qrcode_url = data.game_qrcode_url;
        this.game_download_url = data.game_download_url;
    }
}
