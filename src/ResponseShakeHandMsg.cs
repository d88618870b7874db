/*
 * Holds the player id, account string and server-sent number from an m_110_toc payload. setData
 * fills all three fields in one call, and the paired setters change one each. The constructor
 * starts the numbers at zero and the account at the empty string.
 */
using System;

public class ResponseShakeHandMsg : ResponseMsgBase
{
    private int player_id;
    private String account;
    private long send_from_server;

    public ResponseShakeHandMsg()
    {
        this.player_id = 0;
        this.account = string.Empty;
        this.send_from_server = 0;
    }

    public void setPlayerId(int id)
    {
        this.player_id = id;
    }
    public int getPlayerId()
    {
        return this.player_id;
    }

    public void setAccount(String s)
    {
        this.account = s;
    }
    public String getAccount()
    {
        return this.account;
    }

    public void setSendFromServer(long num)
    {
        this.send_from_server = num;
    }
    public long getSendFromServer()
    {
        return this.send_from_server;
    }


    public override void setData(object obj)
    {
        // The cast throws InvalidCastException if obj is not an m_110_toc, before any field
        // changes.
        MyProto.m_110_toc data = (MyProto.m_110_toc)obj;
        this.player_id = data.player_id;
        this.account = data.account;
        this.send_from_server = data.send_from_server;
    }
}
