using MyProto;
/// <summary>
/// 玩家信息
/// </summary>
public	class ResponseUserInfosMsg : ResponseMsgBase
{
    #region member
    private int level;

    private int vip;
    
	/// <summary>
	/// Experience, gold and diamonds are 64-bit. Copying them into an int needs an explicit cast
	/// and can lose data: 3,000,000,000 gold fits here but exceeds int's 2,147,483,647.
	/// </summary>
	private long experience;
    
	private long gold;
    
	private long diamonds;

	private int lottery;

    private bool is_third_pay;

    private bool ios_official;

    /// <summary>
    /// Each payment channel has two flags, this one and its _open counterpart, and setData fills
    /// them separately from the packet.
    /// </summary>
    private bool weixin_weifutong_h5;

    private bool weixin_weifutong_h5_open;

    private bool zhifubao_official;

    private bool zhifubao_official_open;

    private int usercount;

    private int recharge_total;

    private int is_mail_read;
    
	/// <summary>
	/// Every flag starts false and every count starts zero, so no payment channel appears enabled
	/// before setData runs.
	/// </summary>
	public ResponseUserInfosMsg()
    {
		level=0;
        vip=0;
		experience=0L;
		gold=0L;
		diamonds=0L;
		lottery=0;
        is_third_pay = false;
        ios_official = false;
        weixin_weifutong_h5 = false;
        weixin_weifutong_h5_open = false;
        zhifubao_official = false;
        zhifubao_official_open = false;
        usercount = 0;
        recharge_total = 0;
        is_mail_read = 0;

    }

    public int Level
    {
        get { return level; }
        set { level = value; }
    }

    public int Vip
    {
        get { return vip; }
        set { vip = value; }
    }

    public long Experience
    {
        get { return experience; }
        set { experience = value; }
    }
    public long Gold
    {
        get { return gold; }
        set { gold = value; }
    }

    public long Diamonds
    {
        get { return diamonds; }
        set { diamonds = value; }
    }

    public int Lottery
    {
        get { return lottery; }
        set { lottery = value; }
    }
    public bool Is_third_pay
    {
        get { return is_third_pay; }
        set { is_third_pay = value; }
    }
    public bool Ios_official
    {
        get { return ios_official; }
        set { ios_official = value; }
    }
    public bool Weixin_weifutong_h5
    {
        get { return weixin_weifutong_h5; }
        set { weixin_weifutong_h5 = value; }
    }
    public bool Zhifubao_official
    {
        get { return zhifubao_official; }
        set { zhifubao_official = value; }
    }
    public int Usercount
    {
        get { return usercount; }
        set { usercount = value; }
    }
    public int Recharge_total
    {
        get { return recharge_total; }
        set { recharge_total = value; }
    }

    public bool Weixin_weifutong_h5_open
    {
        get { return weixin_weifutong_h5_open; }
        set { weixin_weifutong_h5_open = value; }
    }

    public bool Zhifubao_official_open
    {
        get { return zhifubao_official_open; }
        set { zhifubao_official_open = value; }
    }

    public int Is_mail_read
    {
        get { return is_mail_read; }
        set { is_mail_read = value; }
    }

    #endregion
    /// <summary>
    /// Casts to m_519_toc; any other type throws InvalidCastException. All fifteen fields are
    /// replaced at once, so every property reflects the same packet.
    /// </summary>
    public override void setData(object obj)
    {
        m_519_toc pb = (m_519_toc)obj;

        level = pb.level;
        vip = pb.vip;
        experience = pb.experience;
        gold = pb.gold;
        diamonds = pb.diamonds;
        lottery = pb.lottery;
        is_third_pay = pb.is_third_pay;
        ios_official = pb.ios_official;
        weixin_weifutong_h5 = pb.weixin_weifutong_h5;
        zhifubao_official = pb.zhifubao_official;
        usercount = pb.usercount;
        recharge_total = pb.recharge_total;
        weixin_weifutong_h5_open = pb.weixin_weifutong_h5_open;
        zhifubao_official_open = pb.zhifubao_official_open;
        is_mail_read = pb.is_mail_read;
    }
}
