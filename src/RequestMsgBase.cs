/// <summary>
/// Shared holder for the request classes: a type, an action id and an untyped payload, zero or null
/// until set. Subclasses set the action id in their constructors and fill the payload through
/// setData(object), which their own parameterless setData calls.
/// </summary>
public class RequestMsgBase
{
    private int m_Type;
    private int m_ActionId;
    private object m_Data;

    public RequestMsgBase()
    {
        m_Type = 0;
        m_ActionId = 0;
        m_Data = null;
    }
    public void setType(int type)
    {
        m_Type = type;
    }
    public int getType()
    {
        return m_Type;
    }

    public void setActionId(int id)
    {
        m_ActionId = id;
    }
    public int getActionId()
    {
        return m_ActionId;
    }

    public void setData(object data)
    {
        m_Data = data;
    }
    public object getData()
    {
        return m_Data;
    }

}
