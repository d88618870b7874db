/// <summary>
/// duobao_no and the win numbers are long, so they must not be passed through int.
/// </summary>
public class DuobaoGoodsInfo
{
    public long duobao_no;
    public int shangpin_id;
    public int need_lottery;
    public int each_lottery;
    public int join_lottery;
    public int need_passengers;
    public int join_passengers;
    public int weizhi;
    /// <summary>
    /// If rows are read by field name, renaming a field, even just to fix its spelling, stops it
    /// from being filled.
    /// </summary>
    public int letf_count;
    public string shangpin_name;
    public string create_timedatetime;
    public long count_down_time;
    public string last_win_nick_name;
}

//收货地址
public class DuobaoAddress
{
    /// <summary>
    /// These fields hold a recipient's personal contact data.
    /// </summary>
    public string Name;
    public string Province;
    public string Address;
    public string Phone;

}
//已开奖倒计时信息
public class DuobaoCountdown
{
    public long duobao_no;
    public int shangpin_id;
    public long count_down_time;
    public string shangpin_name;
}

//参与夺宝记录
public class DuobaoJoinInfo
{
    /// <summary>
    /// win_no is long here, matching duobao_no in the other records.
    /// </summary>
    public long win_no;
    public int join_lottery;
    public string join_time;
}

//参与中的商品信息
public class DuobaoJoiningInfo
{
    public long duobao_no;
    public int shangpin_id;
    public int need_lottery;
    public int join_lottery;
    public int join_count;
    public string shangpin_name;
}

//开奖结果信息（自己参与的）
public class DuobaoLotteryResult
{
    public long duobao_no;
    public int shangpin_id;
    public int need_lottery;
    public int join_count;
    /// <summary>
    /// is_win is an int, not a bool, so code must compare it against a number.
    /// </summary>
    public int is_win;
    public long win_no;
    public string shangpin_name;
    public string nick_name;
    public int win_join_count;
    public string award_results_time;
}

//中奖记录信息
public class DuobaoWinRecord
{
    public long duobao_no;
    public int shangpin_id;
    public int need_lottery;
    public int join_count;
    /// <summary>
    /// is_deliver_goods is an int flag, as in the exchange record.
    /// </summary>
    public int is_deliver_goods;
    public long win_no;
    public string shangpin_name;
    public string award_results_time;
}

//一元购往期获奖者
public class DuobaoWangqi
{
    public long duobao_no;
    public int shangpin_id;
    public string nick_name;
    public long win_no;
    public string shangpin_name;
    public string award_results_time;
}

//兑换记录
public class DuobaoExchangeRecord
{
    public long duobao_no;
    public int shangpin_id;
    public int need_lottery;
    public int is_deliver_goods;
    public string shangpin_name;
    public string award_results_time;
}

//已选择的项
public class DuobaoSelectInfos
{
    //未选择为0
    public int shangpin_id;

}

public class DuobaoSelectRefreshInfos
{
    public int jionLottery;
    public int jionPassengers;
}

/// <summary>
/// type and action are long here but int in ItemDataDefine, so copying them into that class needs
/// an explicit cast.
/// </summary>
public class BackpackPropInfo
{
    public int id;
    public long type;
    public int num;
    public long action;
}
