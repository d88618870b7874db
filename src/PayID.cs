/// <summary>
/// 支付ID, the pay_id values of the shop tables (goods_buyu, goods_zuanshi, goods_zbk).
/// </summary>
public enum PayID
{
    /// <summary>
    /// Counting starts at 1, so no member has the value 0 and a zero pay_id matches none of them.
    /// </summary>
    COIN1 = 1,          //金币
    COIN2,
    COIN3,
    COIN4,
    COIN5,
    COIN6,
    /// <summary>
    /// Implicit numbering makes this 7, SUPERGUN3 13, SUPERGUN30_3 18 and ADDUP_STAR_CARD 23;
    /// inserting a member shifts every later value.
    /// </summary>
    DIAMOND1,           //钻石
    DIAMOND2,
    DIAMOND3,
    DIAMOND4,
    DIAMOND5,
    DIAMOND6,
    SUPERGUN3,          //超级炮(7天)
    SUPERGUN4,
    SUPERGUN5,
    SUPERGUN6,
    SUPERGUN7,
    SUPERGUN30_3,       //超级炮(30天)
    SUPERGUN30_4,
    SUPERGUN30_5,
    SUPERGUN30_6,
    SUPERGUN30_7,
    ADDUP_STAR_CARD,    //至尊星卡
    TIMELIMIT_GIFT1,    //限时礼包
    TIMELIMIT_GIFT2,
    TIMELIMIT_GIFT3,
    TIMELIMIT_GIFT4,
    TIMELIMIT_GIFT5,
    /// <summary>
    /// This is 29, so AUTOMINING_VIP9 is 37 and BIGPIER_GIFT is 38.
    /// </summary>
    AUTOMINING_VIP1,    //每日收费挖矿
    AUTOMINING_VIP2,
    AUTOMINING_VIP3,
    AUTOMINING_VIP4,
    AUTOMINING_VIP5,
    AUTOMINING_VIP6,
    AUTOMINING_VIP7,
    AUTOMINING_VIP8,
    AUTOMINING_VIP9,
    BIGPIER_GIFT,       //至尊礼包
}
