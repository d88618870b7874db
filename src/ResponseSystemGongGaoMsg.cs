/*
 * Holds a system announcement reply from an m_767_toc payload: a success flag, a failure index and
 * reason, and a list of announcement entries. setData overwrites the three scalars. It passes the
 * payload's list to setAnnouncementList, which appends to the list made in the constructor, so
 * repeated calls accumulate entries.
 */
using System.Collections.Generic;

public class ResponseSystemGongGaoMsg : ResponseMsgBase
{
    private bool is_succ;
    private int fail_index;
    private string fail_reason;

    private List<MyProto.system_annoncement_info> announcement_list;

    public ResponseSystemGongGaoMsg()
    {
        this.is_succ = false;
        this.fail_index = 0;
        this.fail_reason = string.Empty;

        this.announcement_list = new List<MyProto.system_annoncement_info>();

    }

    public void setIsSucc(bool isSuc)
    {
        this.is_succ = isSuc;
    }
    public bool getIsSucc()
    {
        return this.is_succ;
    }

    public void setFailIndex(int index)
    {
        this.fail_index = index;
    }
    public int getFailIndex()
    {
        return this.fail_index;
    }

    public void setFailReason(string str)
    {
        this.fail_reason = str;
    }
    public string getFailReason()
    {
        return this.fail_reason;
    }

    /// <summary>
    /// Copies entries one by one, so the stored list stays a separate object from the caller's
    /// list. A null list throws NullReferenceException in the foreach.
    /// </summary>
    public void setAnnouncementList(List<MyProto.system_annoncement_info> list)
    {
        foreach (MyProto.system_annoncement_info info in list)
        {
            this.announcement_list.Add(info);
        }
    }

    public List<MyProto.system_annoncement_info> getAnnouncementList()
    {
        return this.announcement_list;
    }

    public override void setData(object obj)
    {
        MyProto.m_767_toc data = (MyProto.m_767_toc)obj;
        this.is_succ = data.is_succ;
        this.fail_index = data.fail_index;
        this.fail_reason = data.fail_reason;
        this.setAnnouncementList(data.announcement_list);
    }
}
