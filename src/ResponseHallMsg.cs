/*
 * Holds the player profile and account state sent to the lobby: identity, currencies, level and
 * VIP, recharge and sign-in flags, platform switches, guide and type markers, and a few client
 * settings. setData copies every field from an m_520_toc message. It turns created_timestamp into
 * a string with ToString and takes the message's switch_info object as is. Every field except info
 * has a get and set property; info is written only by setData and has no reader here. Until
 * setData runs, the constructor's defaults apply, which are zero or empty for most fields but not
 * for player_type, bullet_speed and customer_services.
 */
using UnityEngine;

using MyProto;

public class ResponseHallMsg : ResponseMsgBase
{
    /// <summary>
    /// Written only by setData; no property or method here reads it back.
    /// </summary>
    private int info;
    private int player_id;
    private string account;
    private string nick_name;
    private int portrait_id;
    private string phone_num;
    private int level;
    private int vip;
    /// <summary>
    /// experience, gold, gold_pretender, diamonds and lottery_score are the long fields; the other
    /// counters in this class are ints.
    /// </summary>
    private long experience;
    private long gold;
    private long gold_pretender;
    private long diamonds;
    private int lottery;
    private string qq_num;
    private string we_chat_num;
    private string channel_id;
    private long lottery_score;
    private int kill_lottery_fish;
    private int recharge_state;
    private int first_recharge_finish;
    private string headimgurl;
    private int mining_state;
    private string signature;
    private int if_renamed;
    private int vip_num;
    private int today_aready_sign_in;
    private int if_buy_every_day_gift_bag;
    private int recharge_total;
    private int condition;
    private int residue_num;
    private int external_id;
    /// <summary>
    /// Holds an object reference. The constructor creates an empty plantform_switch, and setData
    /// replaces it with the message's own instance, so Switch_info returns that same object.
    /// </summary>
    private plantform_switch switch_info;
    private int audit;
    private int novice_guide;
    private int player_type;
    private int logon_num;
    private int get_phone_card_status;
    private int bullet_speed;
    /// <summary>
    /// Kept as text; setData fills it with the ToString form of the message's value.
    /// </summary>
    private string created_timestamp;
    private int customer_services;
    private int new_user; // 是否为新手用户

    /// <summary>
    /// Numbers start at zero and strings at string.Empty, so no string property or Switch_info
    /// returns null before setData runs. The exceptions are player_type, bullet_speed and
    /// customer_services, whose non-zero starting values hold only until setData overwrites them.
    /// </summary>
    public ResponseHallMsg()
    {
        info = 0;
        player_id = 0;
        account = string.Empty;
        nick_name = string.Empty;
        portrait_id = 0;
        phone_num = string.Empty;
        level = 0;
        vip = 0;
        experience = 0;
        gold = 0;
        gold_pretender = 0;
        diamonds = 0;
        lottery = 0;
        qq_num = string.Empty;
        we_chat_num = string.Empty;
        channel_id = string.Empty;
        lottery_score = 0;
        kill_lottery_fish = 0;
        recharge_state = 0;
        headimgurl = string.Empty;
        first_recharge_finish = 0;
        mining_state = 0;
        signature = string.Empty;
        if_renamed = 0;
        today_aready_sign_in = 0;
        if_buy_every_day_gift_bag = 0;
        vip_num = 0;
        recharge_total = 0;
        condition = 0;
        residue_num = 0;
        external_id = 0;
        switch_info = new plantform_switch();
        audit = 0;
        novice_guide = 0;
        // 666 is not one of the player types listed on the Player_type property, so a check for 1,
        // 2 or 3 matches none of them before setData runs.
        player_type = 666;
        logon_num = 0;
        get_phone_card_status = 0;
        // Stays at 100 until setData copies the message's bullet_speed.
        bullet_speed = 100;
        created_timestamp = string.Empty;
        new_user    = 0;
        // Starts at 1, which the Customer_services property lists as showing customer service,
        // until setData overwrites it.
        customer_services = 1;
    }

    //玩家ID
    public int Player_id
    {
        // Each property below reads and writes its backing field directly, with no checks, so any
        // setter can overwrite a value that setData filled in.
        get { return player_id; }
        set { player_id = value; }
    }

    //玩家帐号
    public string Account
    {
        get { return account; }
        set { account = value; }
    }

    //游戏昵称
    public string Nick_name
    {
        get { return nick_name; }
        set { nick_name = value; }
    }

    //头像编号
    public int Portrait_id
    {
        get { return portrait_id; }
        set { portrait_id = value; }
    }

    //手机号码
    public string Phone_num
    {
        get { return phone_num; }
        set { phone_num = value; }
    }

    //等级
    public int Level
    {
        get { return level; }
        set { level = value; }
    }

    //VIP等级
    public int Vip
    {
        get { return vip; }
        set { vip = value; }
    }

    //当前经验
    public long Experience
    {
        get { return experience; }
        set { experience = value; }
    }

    //金币数量
    public long Gold
    {
        get { return gold; }
        set { gold = value; }
    }

    //伪值
    public long Gold_pretender
    {
        get { return gold_pretender; }
        set { gold_pretender = value; }
    }

    //钻石数量
    public long Diamonds
    {
        get { return diamonds; }
        set { diamonds = value; }
    }

    //功勋值
    public int Lottery
    {
        get { return lottery; }
        set { lottery = value; }
    }

    //QQ号
    public string Qq_num
    {
        get { return qq_num; }
        set { qq_num = value; }
    }

    //微信号
    public string We_chat_num
    {
        get { return we_chat_num; }
        set { we_chat_num = value; }
    }

    //渠道编号
    public string Channel_id
    {
        get { return channel_id; }
        set { channel_id = value; }
    }

    //抽奖的分数
    public long Lottery_score
    {
        get { return lottery_score; }
        set { lottery_score = value; }
    }

    //杀戮抽到的奖券鱼数量
    public int Kill_lottery_fish
    {
        get { return kill_lottery_fish; }
        set { kill_lottery_fish = value; }
    }

    //是否已经有充值记录  0为没有  1为已经有过充值记录
    public int Recharge_state
    {
        get { return recharge_state; }
        set { recharge_state = value; }
    }

    //微信头像链接
    public string Headimgurl
    {
        get { return headimgurl; }
        set { headimgurl = value; }
    }

    //是否完成首冲 0 未完成 1 已完成
    public int First_recharge_finish
    {
        get { return first_recharge_finish; }
        set { first_recharge_finish = value; }
    }

    //鱼雷状态 0：未购买 1：1级 2：2级 3：3级 4：4级 5：5级
    public int Mining_state
    {
        get { return mining_state; }
        set { mining_state = value; }
    }

    //个性签名
    public string Signature
    {
        get { return signature; }
        set { signature = value; }
    }

    //是否已经改过名字
    public int If_renamed
    {
        get { return if_renamed; }
        set { if_renamed = value; }
    }

    //vip的等级
    public int Vip_num
    {
        get { return vip_num; }
        set { vip_num = value; }
    }

    //是否已经签到
    public int Today_aready_sign_in
    {
        get { return today_aready_sign_in; }
        set { today_aready_sign_in = value; }
    }

    //是否购买今日礼包
    public int If_buy_every_day_gift_bag
    {
        get { return if_buy_every_day_gift_bag; }
        set { if_buy_every_day_gift_bag = value; }
    }

    //累计充值数
    public int Recharge_total
    {
        get { return recharge_total; }
        set { recharge_total = value; }
    }

    //是否满足领取体验金的条件 如果是已经领取过体验金的玩家 为-1 如果达到领取体验金的三个条件之后为1，没有达到为或者为正常玩家 为-1
    public int Condition
    {
        get { return condition; }
        set { condition = value; }
    }

    //是否满足领取体验金的条件 如果满足条件后需要耗费的活跃值 如果是正常玩家为-1
    public int Residue_num
    {
        get { return residue_num; }
        set { residue_num = value; }
    }

    //平台编号
    public int External_id
    {
        get { return external_id; }
        set { external_id = value; }
    }

    //平台开关信息
    public plantform_switch Switch_info
    {
        get { return switch_info; }
        set { switch_info = value; }
    }

    //审核相关  1：充值不做任何促销，2：充值中存在购物车循环领取
    public int Audit
    {
        get { return audit; }
        set { audit = value; }
    }

    //新手引导 0：没触发，1：已触发
    public int Novice_guide
    {
        get { return novice_guide; }
        set { novice_guide = value; }
    }

    //玩家类型 1:营销号 2:机器人 3:正常玩家
    public int Player_type
    {
        get { return player_type; }
        set { player_type = value; }
    }

    //登陆次数
    public int Logon_num
    {
        get { return logon_num; }
        set { logon_num = value; }
    }

    //手机卡领取状态 0:未领取 1:未达领取条件 2:已领取
    public int Get_phone_card_status
    {
        get { return get_phone_card_status; }
        set { get_phone_card_status = value; }
    }

    //攻速
    public int Bullet_speed
    {
        get { return bullet_speed; }
        set { bullet_speed = value; }
    }

    //账户创建时间
    public string Created_timestamp
    {
        get { return created_timestamp; }
        set { created_timestamp = value; }
    }

    //新手用户
    public int New_user
    {
        get { return new_user; }
        set { new_user = value; }
    }

    //是否显示客服 0：不显示 1：显示
    public int Customer_services
    {
        get { return customer_services; }
        set { customer_services = value; }
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_520_toc. Every field, including
        // info, is overwritten, so a second call replaces all earlier values rather than merging
        // with them.
        m_520_toc proto = (m_520_toc)obj;

        info = proto.info;
        player_id = proto.player_id;
        account = proto.account;
        nick_name = proto.nick_name;
        portrait_id = proto.portrait_id;
        phone_num = proto.phone_num;
        level = proto.level;
        vip = proto.vip;
        experience = proto.experience;
        gold = proto.gold;
        gold_pretender = proto.gold_pretender;
        diamonds = proto.diamonds;
        lottery = proto.lottery;
        qq_num = proto.qq_num;
        we_chat_num = proto.we_chat_num;
        channel_id = proto.channel_id;
        lottery_score = proto.lottery_score;
        kill_lottery_fish = proto.kill_lottery_fish;
        recharge_state = proto.recharge_state;
        headimgurl = proto.headimgurl;
        first_recharge_finish = proto.first_recharge_finish;
        mining_state = proto.mining_state;
        signature = proto.signature;
        if_renamed = proto.if_renamed;
        // The aligned assignments work the same way as those above: each is a one-to-one copy from
        // the message field of the same name.
        today_aready_sign_in    = proto.today_aready_sign_in;
        if_buy_every_day_gift_bag = proto.if_buy_every_day_gift_bag;
        vip_num                 = proto.vip_num;
        recharge_total          = proto.recharge_total;
        condition               = proto.condition;
        residue_num             = proto.residue_num;
        external_id             = proto.external_id;
        // Takes the message's object itself, so later changes to proto.switch_info are visible
        // through Switch_info.
        switch_info = proto.switch_info;
        audit                   = proto.audit;
        novice_guide            = proto.novice_guide;
        player_type             = proto.player_type;
        logon_num               = proto.logon_num;
        get_phone_card_status   = proto.get_phone_card_status;
        bullet_speed            = proto.bullet_speed;
        // ToString converts the message's created_timestamp to text, e.g. a numeric value 12345
        // becomes "12345".
        created_timestamp       = proto.created_timestamp.ToString();
        new_user = proto.new_user;
        customer_services = proto.customer_services;
    }
}
