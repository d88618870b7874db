/*
 * Holds mailbox state: the loaded mail_info entries plus three int tags recording the category
 * last requested, deleted from or received from, for partial refreshes.
 */
using System.Collections.Generic;
using MyProto;
public class Mail : ModelsBase
{
    private int m_SelectTag = 0;//每次请求的类型标签0表示红包，1表示奖励，2表示系统消息 
    private int m_DelecctTag = 0;//每次删除邮件的类型标签（用于局部刷新）
    private int m_ReceiveTag = 0;//每次接收红包的标签（用于局部刷新）
    /// <summary>
    /// Starts as an empty list, so Mail_list is non-null until the setter replaces the whole list.
    /// </summary>
    private List<mail_info> mail_list = new List<mail_info>();
    public int SelectTag
    {
        get { return m_SelectTag; }
        set { m_SelectTag = value; }    
    }

    public List<mail_info> Mail_list
    {
        get { return mail_list; }
        set { mail_list = value; }
    }

    public int DelecctTag
    {
        get { return m_DelecctTag; }
        set { m_DelecctTag = value; }
    }

    public int ReceiveTag
    {
        get { return m_ReceiveTag; }
        set { m_ReceiveTag = value; }
    }
}
