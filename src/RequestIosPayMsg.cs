/*
 * Builds the action-531 request from two strings: setInfo stores running_water_num, which starts
 * empty, and setProductId stores product_id, which stays null until set. setData copies both into
 * a new m_531_tos.
 */
using MyProto;

public class RequestIosPayMsg : RequestMsgBase
{
    private string running_water_num;
    private string product_id;
    public RequestIosPayMsg()
    {
        running_water_num = string.Empty;
        setActionId(531);
    }

    public void setInfo(string info)
    {
        running_water_num = info;
    }

    public string getInfo()
    {
        return running_water_num;
    }

    public void setProductId(string id)
    {
        product_id = id;
    }

    public string getProductId()
    {
        return product_id;
    }

    public void setData()
    {
        MyProto.m_531_tos data = new MyProto.m_531_tos();
        data.running_water_num = running_water_num;
        data.product_id = product_id;
        setData(data);
    }
}
