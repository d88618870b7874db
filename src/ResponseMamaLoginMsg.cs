/*
 * Holds a login profile reply. setData casts the received object to MyProto.m_301_toc and copies
 * nickname, sex, province, city, country, headimgurl, token, union id and privilege. Six of these
 * have get and set method pairs, while the token, union id and privilege are C# properties; both
 * kinds only read or write the field. Every string starts empty and sex starts at 0.
 */
using System;
using UnityEngine;

public class ResponseMamaLoginMsg : ResponseMsgBase
{
    private string nickname;
    private int sex;
    private string province;
    private string city;
    private string country;
    private string headimgurl;
    /// <summary>
    /// Reached only through the Qm_wechar_token property; no get or set method exists for it.
    /// </summary>
    private string qm_wechar_token;
    private string unionid;
    /// <summary>
    /// Kept as one string; nothing here parses it.
    /// </summary>
    private string privilege;

    public ResponseMamaLoginMsg()
    {
        nickname = string.Empty;
        sex = 0;
        province = string.Empty;
        city = string.Empty;
        country = string.Empty;
        headimgurl = string.Empty;
        qm_wechar_token = string.Empty;
        unionid = string.Empty;
        privilege = string.Empty;
    }

    public string Qm_wechar_token
    {
        get { return qm_wechar_token; }
        set { qm_wechar_token = value; }
    }

    public string Unionid
    {
        get { return unionid; }
        set { unionid = value; }
    }

    public string Privilege
    {
        get { return privilege; }
        set { privilege = value; }
    }

    public void setNickName(string name)
    {
        nickname = name;
    }

    public string getNickName()
    {
        return nickname;
    }

    public void setSex(int sex)
    {
        this.sex = sex;
    }

    public int getSex()
    {
        return sex;
    }

    public void setProvince(string province)
    {
        this.province = province;
    }

    public string getProvince()
    {
        return province;
    }

    public void setCity(string name)
    {
        city = name;
    }

    public string getCity()
    {
        return city;
    }

    public void setCountry(string country)
    {
        this.country = country;
    }

    public string getCountry()
    {
        return country;
    }

    public void setHeadimgUrl(string headimgurl)
    {
        this.headimgurl = headimgurl;
    }

    public string getHeadimgUrl()
    {
        return headimgurl;
    }

    public override void setData(System.Object obj)
    {
        // Every field, including the three behind properties, is overwritten from the message, so
        // values from earlier setter calls are lost. Another object type makes the cast throw
        // InvalidCastException.
        MyProto.m_301_toc msg = (MyProto.m_301_toc) obj;
        nickname = msg.nickname;
        sex = msg.sex;
        province = msg.province;
        city = msg.city;
        country = msg.country;
        headimgurl = msg.headimgurl;
        qm_wechar_token = msg.qm_wechar_token;
        unionid = msg.unionid;
        privilege = msg.privilege;
    }
}
