/// <summary>
/// 分享数据实体
/// </summary>
public class ShareModels :ModelsBase
{
    /// <summary>
    /// Both addresses are empty until the share response sets them.
    /// </summary>
    private string codeUrl = string.Empty;
    private string downUrl = string.Empty;
    /// <summary>
    /// 二维码地址
    /// </summary>
    public string CodeUrl
    {
        get { return codeUrl; }
        set { codeUrl = value; }
    }

    /// <summary>
    /// 下载地址
    /// </summary>
    public string DownUrl
    {
        get { return downUrl; }
        set { downUrl = value; }
    }
    
    }
