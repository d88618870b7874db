/*
 * setData only casts the object to MyProto.m_10041_toc, throwing on another type, and stores
 * nothing.
 */
using System;
using UnityEngine;

public class ResponseLotteryOpenMsg : ResponseMsgBase
{
    public ResponseLotteryOpenMsg()
    {
    }

    public override void setData(System.Object obj)
    {
        MyProto.m_10041_toc msg = (MyProto.m_10041_toc) obj;
    }
}
