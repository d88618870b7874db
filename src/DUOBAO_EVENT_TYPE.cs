/// <summary>
/// Event keys for the treasure-draw screens, one for each kind of data refresh. The values run from
/// 0 in declaration order, so inserting a member in the middle shifts every later value.
/// </summary>
public enum DUOBAO_EVENT_TYPE
{
    DUOBAO_GOODSLIST,       //夺宝商品列表
    DUOBAO_GOODSDETAIL,     //商品详情
    DUOBAO_ADDRESSINFO,     //收货地址
    DUOBAO_COUNTDOWN,       //开奖倒计时
    DUOBAO_JOINING,         //正在参与
    DUOBAO_LOTTERYRESULT,   //开奖结果
    DUOBAO_WINRECORD,       //中奖记录
    DUOBAO_EXCHANGERECORD,  //兑换记录
    DUOBAO_SELECT,          //选择参与
    DUOBAO_CARDREFRESH,     //夺宝卷刷新
    DUOBAO_TIMESHALL,       //大厅时间刷新
    DUOBAO_TIMESSELECT,     //选择界面时间刷新
}
