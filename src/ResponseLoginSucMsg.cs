/*
 * Holds the player profile sent with a successful login. setData casts the received object to
 * MyProto.m_263_toc and copies account, nickname, portrait, phone, level, vip, experience, gold,
 * lottery and the maro object, which callers then read through the getters. The setters let each
 * field be changed afterwards. Experience and gold are floats, while level, vip and lottery are
 * ints.
 */
using System;
using UnityEngine;

// client handle the logined message
public class ResponseLoginSucMsg : ResponseMsgBase
{
    private string account;
    private string nick_name;
    private int portrait_id;
    private string phone_num;
    private int level;
    private int vip;
    private float experience;
    private float gold;
    private int lottery;

    /// <summary>
    /// Only setClientNoHeartbeatToDie writes this field. setData does not touch it, so it stays 0
    /// unless that setter runs.
    /// </summary>
    private int client_no_heartbeat_to_die;

    /// <summary>
    /// Created in the constructor so there is an object to return before setData runs. setData then
    /// overwrites it with the message's maro.
    /// </summary>
    private MyProto.cut_recome_maro maro;

    public ResponseLoginSucMsg()
    {
        account = string.Empty;
        nick_name = string.Empty;
        portrait_id = 0;
        phone_num = string.Empty;
        level = 0;
        vip = 0;
        experience = 0;
        gold = 0;
        lottery = 0;
        client_no_heartbeat_to_die = 0;
        maro = new MyProto.cut_recome_maro();
    }

    public void setAccount(string acc)
    {
        account = acc;
    }

    public string getAccount()
    {
        return account;
    }

    public void setNickName(string name)
    {
        nick_name = name;
    }

    public string getNickName()
    {
        return nick_name;
    }

    public void setPortraitId(int id)
    {
        portrait_id = id;
    }

    public int getPortraitId()
    {
        return portrait_id;
    }

    public void setPhoneNum(string num)
    {
        phone_num = num;
    }

    public string getPhoneNum()
    {
        return phone_num;
    }

    public void setLevel(int lv)
    {
        level = lv;
    }

    public int getLevel()
    {
        return level;
    }

    public void setVip(int vipLv)
    {
        vip = vipLv;
    }

    public int getVip()
    {
        return vip;
    }

    public void setExperience(float exper)
    {
        experience = exper;
    }

    public float getExperience()
    {
        return experience;
    }

    public void setGold(float tmpGold)
    {
        gold = tmpGold;
    }

    public float getGold()
    {
        return gold;
    }

    public void setLottery(int Lottery)
    {
        lottery = Lottery;
    }

    public int getLottery()
    {
        return lottery;
    }

    public void setClientNoHeartbeatToDie(int time)
    {
        client_no_heartbeat_to_die = time;
    }

    public int getClientNoHeartbeatToDie()
    {
        return client_no_heartbeat_to_die;
    }

    public MyProto.cut_recome_maro getCutRecomeMaro()
    {
        return maro;
    }

    public void setCutRecomeMaro(MyProto.cut_recome_maro maro)
    {
        this.maro = maro;
    }

    public override void setData(System.Object obj)
    {
        // A differently typed object throws InvalidCastException here. A null one throws
        // NullReferenceException on reading account, before any field changes.
        MyProto.m_263_toc msg = (MyProto.m_263_toc) obj;
        account = msg.account;
        nick_name = msg.nick_name;
        portrait_id = msg.portrait_id;
        phone_num = msg.phone_num;
        level = msg.level;
        vip = msg.vip;
        experience = msg.experience;
        gold = msg.gold;
        lottery = msg.lottery;

        // This overwrites the default object created in the constructor with the message's value.
        maro = msg.maro;
    }
}
