/// <summary>
/// 友盟统计
/// </summary>
public class YoumengCount
{

    /// <summary>
    /// Static and writable, so one change affects every caller.
    /// </summary>
    public static bool isOpenYM = true;

    public static void setScene(int type)
    {
    }
}
