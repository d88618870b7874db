/// <summary>
/// 登录礼包实体数据
/// </summary>
public class LoginRewords :ModelsBase
{
    /// <summary>
    /// Starts at 0 and changes only through its setter; nothing in this class increments it.
    /// </summary>
    private int m_GetLoginRewardsNums = 0;      //连续登录天数
    private bool m_CanGetLoginRewards = false;  //是否可以领取
    /// <summary>
    /// Kept as a plain int with no check against the listed codes, and SignInNum is read according
    /// to this code.
    /// </summary>
    private int m_SignInType = 0;      //优惠类型（1：炮；2：金币）
    private int m_SignInNum=0;       //优惠数值
    /// <summary>
    /// Unlike CanGetLoginRewards this flag is an int, so the setter keeps any value, not just 0 or
    /// 1.
    /// </summary>
    private int m_IsSignIn=0;        //是否签到（0：没签到；1：已签到）
    
    /// <summary>
    /// 连续登录天数
    /// </summary>
    public int GetLoginRewardsNums
    {
        get { return m_GetLoginRewardsNums; }
        set { m_GetLoginRewardsNums = value; }
    }

    /// <summary>
    /// 是否可以领取
    /// </summary>
    public bool CanGetLoginRewards
    {
        get { return m_CanGetLoginRewards; }
        set { m_CanGetLoginRewards = value; }
    }

    /// <summary>
    /// /优惠类型（1：炮；2：金币）
    /// </summary>
    public int SignInType
    {
        get { return m_SignInType; }
        set { m_SignInType = value; }
    }
    
    ///优惠数值
    public int SignInNum
    {
        get { return m_SignInNum; }
        set { m_SignInNum = value; }
    }

    ///是否签到（0：没签到；1：已签到）
    public int IsSignIn
    {
        get { return m_IsSignIn; }
        set { m_IsSignIn = value; }
    }


}
