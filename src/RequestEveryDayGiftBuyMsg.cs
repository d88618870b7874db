/*
 * Builds the action-725 request for one gift_bag_id; getInfo(int) stores the id, setInfo() returns
 * it, and setData copies it into a new m_725_tos.
 */
using MyProto;

public class RequestEveryDayGiftBuyMsg : RequestMsgBase
{
    private int gift_bag_id;
    public RequestEveryDayGiftBuyMsg()
    {
        gift_bag_id = 0;
        setActionId(725);
    }

    public void getInfo(int info)
    {
        gift_bag_id = info;
    }

    public int setInfo()
    {
        return gift_bag_id;
    }

    public void setData()
    {
        MyProto.m_725_tos data = new MyProto.m_725_tos();
        data.gift_bag_id = gift_bag_id;
        setData(data);
    }
}
