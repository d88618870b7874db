/*
 * Holds the settings of a table taken from an m_1105_toc message: room and table ids, table name,
 * seat count, a set of doorsill limits on gold, tickets, lottery and dates, the maximum figure and
 * the base bet. setData casts the object and copies all fourteen fields, and each setter and
 * getter reads or writes one of them. Until setData runs every number is 0 and every string empty.
 */
using MyProto;

public class ResponseEnterTableMsg : ResponseMsgBase
{
    // 房间号。
    private int room_id;

    // 台子号。
    private int table_id;

    // 台子名
    private string table_name;

    // 座位数。
    private int seat_count;

    // 房间门槛。
    private int doorsill_user_id;
    
    // 门槛金币数最小值。
    private int doorsill_min_gold;

    // 门槛金币数最大值。
    private int doorsill_max_gold;

    // 门槛奖卷数。
    private int doorsill_ticket;

    // 门槛彩卷数最小值
    private int doorsill_min_lottery;

    // 门槛彩卷数最大值
    private int doorsill_max_lottery;

    // 门槛日期开始时间。
    private string doorsill_begin_time;

    // 门槛日期结束时间。
    private string doorsill_end_time;

    // 最大点数。
    private int max_figure;

    // 底注。
    private int base_bet;

    public ResponseEnterTableMsg()
    {
        room_id = 0;
        table_id = 0;
        table_name = string.Empty;
        seat_count = 0;
        doorsill_user_id = 0;
        doorsill_min_gold = 0;
        doorsill_max_gold = 0;
        doorsill_ticket = 0;
        doorsill_min_lottery = 0;
        doorsill_max_lottery = 0;
        // The times are kept as strings exactly as received; nothing here parses or compares them.
        doorsill_begin_time = string.Empty;
        doorsill_end_time = string.Empty;
        max_figure = 0;
        base_bet = 0;
    }

    public void setRoomId(int id)
    {
        room_id = id;
    }

    public int getRoomId()
    {
        return room_id;
    }

    public void setTableId(int id)
    {
        table_id = id;
    }

    public int getTableId()
    {
        return table_id;
    }

    public void setTableName(string name)
    {
        table_name = name;
    }

    public string getTableName()
    {
        return table_name;
    }

    public void setSeatCount(int count)
    {
        seat_count = count;
    }

    public int getSeatCount()
    {
        return seat_count;
    }

    public void setDoorsillUserId(int id)
    {
        doorsill_user_id = id;
    }

    public int getDoorsillUserId()
    {
        return doorsill_user_id;
    }
    
    /// <summary>
    /// Minimum and maximum are stored independently; nothing here checks that the minimum is not
    /// above the maximum.
    /// </summary>
    public void setDoorsillMinGold(int gold)
    {
        doorsill_min_gold = gold;
    }

    public int getDoorsillMinGold()
    {
        return doorsill_min_gold;
    }

    public void setDoorsillMaxGold(int gold)
    {
        doorsill_max_gold = gold;
    }

    public int getDoorsillMaxGold()
    {
        return doorsill_max_gold;
    }

    public void setDoorsillTicket(int num)
    {
        doorsill_ticket = num;
    }

    public int getDoorsillTicket()
    {
        return doorsill_ticket;
    }

    /// <summary>
    /// As with the gold pair, the lottery minimum and maximum are set separately with no ordering
    /// check.
    /// </summary>
    public void setDoorsillMinLottery(int num)
    {
        doorsill_min_lottery = num;
    }

    public int getDoorsillMinLottery()
    {
        return doorsill_min_lottery;
    }

    public void setDoorsillMaxLottery(int num)
    {
        doorsill_max_lottery = num;
    }

    public int getDoorsillMaxLottery()
    {
        return doorsill_max_lottery;
    }

    /// <summary>
    /// Takes the begin time string as is; an empty or malformed string is accepted.
    /// </summary>
    public void setDoorsillBeginTime(string time)
    {
        doorsill_begin_time = time;
    }

    public string getDoorsillBeginTime()
    {
        return doorsill_begin_time;
    }

    public void setDoorsillEndTime(string time)
    {
        doorsill_end_time = time;
    }

    public string getDoorsillEndTime()
    {
        return doorsill_end_time;
    }

    public void setMaxFigure(int figure)
    {
        max_figure = figure;
    }

    public int getMaxFigure()
    {
        return max_figure;
    }

    public void setBaseBet(int num)
    {
        base_bet = num;
    }

    public int getBaseBet()
    {
        return base_bet;
    }

    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is another message type; a null obj throws
        // on the first field read, before anything is overwritten.
        m_1105_toc msg = (m_1105_toc)obj;

        // Fields are copied in alphabetical order of name, not declaration order; the order has no
        // effect because each assignment is independent.
        base_bet = msg.base_bet;
        doorsill_begin_time = msg.doorsill_begin_time;
        doorsill_end_time = msg.doorsill_end_time;
        doorsill_max_gold = msg.doorsill_max_gold;
        doorsill_max_lottery = msg.doorsill_max_lottery;
        doorsill_min_gold = msg.doorsill_min_gold;
        doorsill_min_lottery = msg.doorsill_min_lottery;
        doorsill_ticket = msg.doorsill_ticket;
        doorsill_user_id = msg.doorsill_user_id;
        max_figure = msg.max_figure;
        room_id = msg.room_id;
        seat_count = msg.seat_count;
        table_id = msg.table_id;
        // After this line every field reflects the message, and no earlier value survives a
        // successful setData.
        table_name = msg.table_name;
    }
}
