using System;
using System.Collections.Generic;
using UnityEngine;
using Util;
using Net;


/// <summary>
/// Owns the inbound and outbound message queues for the client and drains them on the main thread;
/// also runs the heartbeat that drives the signal icon and triggers reconnects.
/// </summary>
public class NetworkMsgManager : MonoBehaviour
{
    #region field
    /// <summary>
    /// Maps an action id to one handler. Registering the same id again replaces the earlier
    /// handler, so only one listener per id ever runs.
    /// </summary>
    private Dictionary<int, ParseCommand> m_parser = new Dictionary<int, ParseCommand>();
    private List<RequestMsgBase> m_listSedMsg = new List<RequestMsgBase>();
    private List<ResponseMsgBase> m_listRecMsg = new List<ResponseMsgBase>();

    /// <summary>
    /// Heartbeat replies bypass the main receive queue and are drained only by HeartLoop, so a
    /// backlog of game traffic cannot delay liveness checks.
    /// </summary>
    private List<ResponseHeartbeatMsg> m_heartRecMsg = new List<ResponseHeartbeatMsg>();

    /// <summary>
    /// m_LiftNum counts down once for every heartbeat window with no reply; it is reset to
    /// m_LiftNumMax on any reply and triggers ReConnect at zero or below.
    /// </summary>
    public int m_LiftNumMax = 5;
    public int m_LiftNum = 5;
    
    public int m_sceneInd = 0;
    public bool m_isLogout = false;
    public long m_HeartCount = 0;
    public bool m_IsReconnect = false;
    public long m_ReconnectTime = 0;
    /// <summary>
    /// Seconds allowed for a reconnect before giving up. HeartLoop converts it into ticks by
    /// dividing by m_HeartLoopDis, so 20 with a 1 second loop gives 20 ticks.
    /// </summary>
    public long m_ReconnectTimeMax = 20;
    public long m_HeartSendIndex = 0;
    /// <summary>
    /// Seconds between HeartLoop ticks. It is read only when InvokeRepeating is scheduled, so a
    /// later change takes effect after ReStartHeartLoop.
    /// </summary>
    public float m_HeartLoopDis = 1;
    public float m_HeartTimes = 0;
    #endregion

    [HideInInspector]
    public delegate void ParseCommand(ResponseMsgBase msgBase);
    static NetworkMsgManager myInstance;

    /// <summary>
    /// Lazily finds the scene instance. It returns null if no NetworkMsgManager exists in the
    /// loaded scenes.
    /// </summary>
    public static NetworkMsgManager Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(NetworkMsgManager)) as NetworkMsgManager;
            }
            return myInstance;
        }
    }

    /// <summary>
    /// Handlers are registered here so they are in m_parser before Update drains the first
    /// messages. The first heartbeat runs after 5 seconds to give the connection time to come up.
    /// </summary>
    void Awake()
    {
        LoginManager.Instance.RegParseFun();
        HallManager.Instance.RegParseFun();
        GameMainMgr.Instance.RegParseFun();
        InvokeRepeating("HeartLoop", 5f, m_HeartLoopDis);
    }

    private void checkInit()
    {
        NetManager.Instance.Init();
        NetManager.Instance.SendConnect();
    }

    /// <summary>
    /// Cancels before rescheduling so two repeating HeartLoop invocations never overlap. The
    /// restart fires immediately, with no 5 second delay.
    /// </summary>
    public void ReStartHeartLoop()
    {
        CancelInvoke("HeartLoop");
        InvokeRepeating("HeartLoop", 0, m_HeartLoopDis);
    }

    public void StopHeartLoop()
    {
    }

    void Start()
    {
    }

    void OnDisable()
    {
        MyDebug.LogError("NetworkMsgManager OnDisable:");
    }

    void OnEnable()
    {
        MyDebug.LogError("NetworkMsgManager OnEnabled:");
    }

    /// <summary>
    /// Detaches the handlers and clears the static reference so Instance searches the scene again
    /// rather than returning a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        GameMainMgr.Instance.DetachParseFun();
        LoginManager.Instance.DetachParseFun();
        HallManager.Instance.DetachParseFun();
        NetManager.Instance.OnRemove();
        myInstance = null;
    }

    //Update is called once per frame
    void Update()
    {
        // The network layer and asset loader are pumped every frame, but queued messages are
        // handled only on even frames below.
        NetManager.Instance.OnUpdate();
        Engine.AssetLoadManager.Instance.Run();
        if (Time.frameCount % 2 != 0)
            return;
        //处理收来的协议
        int num = 0;
        while (m_listRecMsg.Count > 0)
        {
            num++;
            if (num >= 20)
            {
                break;
            }
            try
            {
                if (m_listRecMsg[0] != null)
                {
                    DistributedResponse(m_listRecMsg[0]);
                }
                else
                {
                    MyDebug.LogError("DistributedResponse null");
                }
            }
            catch (Exception e)
            {
                // The failing message is still removed below, so one bad message cannot block the
                // queue forever.
                MyDebug.LogError("DistributedResponse error" + m_listRecMsg[0].getActionId());
            }

            m_listRecMsg.RemoveAt(0);
        }
        //处理要发送的协议
        num = 0;
        if (NetManager.Instance.IsConnected())
        {
            while (m_listSedMsg.Count > 0)
            {
                num++;
                if (num >= 20)
                {
                    break;
                }
                try
                {
                    if (m_listSedMsg[0] != null)
                    {
                        ParseRequest(m_listSedMsg[0]);
                    }
                    else
                    {
                        MyDebug.LogError("ParseRequest null");
                    }
                }
                catch (Exception e)
                {
                    MyDebug.LogError("ParseRequest error" + m_listSedMsg[0].getActionId());
                }
                m_listSedMsg.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Drops every pending inbound, outbound and heartbeat message. It is called before a login or
    /// reconnect so stale traffic from the old session is not delivered.
    /// </summary>
    public void clear()
    {
        m_listRecMsg.Clear();
        m_listSedMsg.Clear();
        m_heartRecMsg.Clear();
    }

    //收到分发数据
    public void DistributedResponse(ResponseMsgBase msgBase)
    {
        // Action id 110 is a handshake. It is answered here by echoing account, player id and the
        // server flag, and never reaches registered handlers.
        int actionId = msgBase.getActionId();
        if (actionId == 110)
        {
            RequestShakeHandMsg tmpMsg = new RequestShakeHandMsg();
            ResponseShakeHandMsg tmpIn = msgBase as ResponseShakeHandMsg;
            tmpMsg.setAccount(tmpIn.getAccount());
            tmpMsg.setPlayerId(tmpIn.getPlayerId());
            tmpMsg.setSendFromServer(tmpIn.getSendFromServer());
            tmpMsg.setData();
            sendMsg(tmpMsg);
        }
        else
        {
            // Ids with no handler, or with a null handler, are dropped silently.
            if (m_parser.ContainsKey(actionId))
            {
                ParseCommand dy = m_parser[actionId];
                if (dy != null)
                {


                    dy(msgBase);
                }
            }
        }
    }
    //解析要发送的数据
    public void ParseRequest(RequestMsgBase msgBase)
    {
        if (msgBase != null)
        {
            NetManager.Instance.SendMessage(msgBase);
        }
    }
    //收到数据
    public void recMsg(int tmpId, object proto)
    {

        MyDebug.LogError("recMsg:" + tmpId);
        switch (tmpId)
        { 
            #region 户外收
            case 35:
                ResponseBroadcastMsg RB3 = new ResponseBroadcastMsg();
                RB3.setData(proto);
                RB3.setActionId(tmpId);
                m_listRecMsg.Add(RB3);
                break;
            case 40:
                // The heartbeat reply gets no action id and goes to the separate heartbeat queue.
                ResponseHeartbeatMsg HB3 = new ResponseHeartbeatMsg();
                HB3.setData(proto);
                m_heartRecMsg.Add(HB3);
                break;
            case 41:
                // Ids 41 and 269 both produce ResponseReconnectMsg, and the id set here tells the
                // handler which one arrived.
                ResponseReconnectMsg HC2 = new ResponseReconnectMsg();
                HC2.setData(proto);
                HC2.setActionId(tmpId);
                m_listRecMsg.Add(HC2);
                break;
            case 263:
                ResponseLoginSucMsg Kl = new ResponseLoginSucMsg();
                Kl.setData(proto);
                Kl.setActionId(tmpId);
                m_listRecMsg.Add(Kl);
                break;
            case 262:
                ResponseLoginFailMsg kk = new ResponseLoginFailMsg();
                kk.setData(proto);
                kk.setActionId(tmpId);
                m_listRecMsg.Add(kk);
                break;
            case 266:
                ResponseRegisterMsg ll = new ResponseRegisterMsg();
                ll.setData(proto);
                ll.setActionId(tmpId);
                m_listRecMsg.Add(ll);
                break;
            case 269:
                ResponseReconnectMsg ll_10 = new ResponseReconnectMsg();
                ll_10.setData(proto);
                ll_10.setActionId(tmpId);
                m_listRecMsg.Add(ll_10);
                break;
            case 280:
                ResponseExitMsg RE280 = new ResponseExitMsg();
                RE280.setData(proto);
                RE280.setActionId(tmpId);
                m_listRecMsg.Add(RE280);
                break;
            case 290:
                ResponseSClosePlayerMsg eek = new ResponseSClosePlayerMsg();
                eek.setData(proto);
                eek.setActionId(tmpId);
                m_listRecMsg.Add(eek);
                break;
            case 301:
                ResponseMamaLoginMsg loginMama = new ResponseMamaLoginMsg();
                loginMama.setData(proto);
                loginMama.setActionId(tmpId);
                m_listRecMsg.Add(loginMama);
                break;
            case 303:
                ResponsePhoneBindResultMsg phoneBind = new ResponsePhoneBindResultMsg();
                phoneBind.setData(proto);
                phoneBind.setActionId(tmpId);
                m_listRecMsg.Add(phoneBind);
                break;
            case 304:
                ResponseDuobaoPhoneGetCodeMsg phoneGetCode = new ResponseDuobaoPhoneGetCodeMsg();
                phoneGetCode.setData(proto);
                phoneGetCode.setActionId(tmpId);
                m_listRecMsg.Add(phoneGetCode);
                break;
            #endregion
            #region 系统消息
            case 519:
                ResponseUserInfosMsg R5R2_9 = new ResponseUserInfosMsg();
                R5R2_9.setData(proto);
                R5R2_9.setActionId(tmpId);
                m_listRecMsg.Add(R5R2_9);
                break;
            case 520:
                ResponseHallMsg R5R2_0 = new ResponseHallMsg();
                R5R2_0.setData(proto);
                R5R2_0.setActionId(tmpId);
                m_listRecMsg.Add(R5R2_0);
                break;
            case 523:
                ResponseShareMsg R5R2_3 = new ResponseShareMsg();
                R5R2_3.setData(proto);
                R5R2_3.setActionId(tmpId);
                m_listRecMsg.Add(R5R2_3);
                break;
            case 532:
                ResponseBabaLoveMsg R5R3_2 = new ResponseBabaLoveMsg();
                R5R3_2.setData(proto);
                R5R3_2.setActionId(tmpId);
                m_listRecMsg.Add(R5R3_2);
                break;
            case 533:
                ResponseMamaLoveMsg R5R3_3 = new ResponseMamaLoveMsg();
                R5R3_3.setData(proto);
                R5R3_3.setActionId(tmpId);
                m_listRecMsg.Add(R5R3_3);
                break;
            case 534:
                ResponsePayOrderMsg R5R3_4 = new ResponsePayOrderMsg();
                R5R3_4.setData(proto);
                R5R3_4.setActionId(tmpId);
                m_listRecMsg.Add(R5R3_4);
                break;
            case 535:
                ResponsePayResultMsg R5R3_5 = new ResponsePayResultMsg();
                R5R3_5.setData(proto);
                R5R3_5.setActionId(tmpId);
                m_listRecMsg.Add(R5R3_5);
                break;
            case 536:
                ResponseWFTMsg R5R3_6 = new ResponseWFTMsg();
                R5R3_6.setData(proto);
                R5R3_6.setActionId(tmpId);
                m_listRecMsg.Add(R5R3_6);
                break;
            case 537:
                ResponseBabaHFivePayMsg R5R3_7 = new ResponseBabaHFivePayMsg();
                R5R3_7.setData(proto);
                R5R3_7.setActionId(tmpId);
                m_listRecMsg.Add(R5R3_7);
                break;
            case 540:
                ResponseBuyMoneyMsg R5R4_0 = new ResponseBuyMoneyMsg();
                R5R4_0.setData(proto);
                R5R4_0.setActionId(tmpId);
                m_listRecMsg.Add(R5R4_0);
                break;
            case 542:
                ResponseShopBoxInfoMsg R5R4_2 = new ResponseShopBoxInfoMsg();
                R5R4_2.setData(proto);
                R5R4_2.setActionId(tmpId);
                m_listRecMsg.Add(R5R4_2);
                break;
            case 543:
                ResponseShopBoxReciverMsg R5R4_3 = new ResponseShopBoxReciverMsg();
                R5R4_3.setData(proto);
                R5R4_3.setActionId(tmpId);
                m_listRecMsg.Add(R5R4_3);
                break;
            case 550:
                ResponseBuyDiamondMsg R5R5_0 = new ResponseBuyDiamondMsg();
                R5R5_0.setData(proto);
                R5R5_0.setActionId(tmpId);
                m_listRecMsg.Add(R5R5_0);
                break;
            case 590:
                ResponseBackpackInfoMsg R5R9_0 = new ResponseBackpackInfoMsg();
                R5R9_0.setData(proto);
                R5R9_0.setActionId(tmpId);
                m_listRecMsg.Add(R5R9_0);
                break;
            case 610:
                ResponseSellPropMsg R6R1_0 = new ResponseSellPropMsg();
                R6R1_0.setData(proto);
                R6R1_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R1_0);
                break;
            case 630:
                ResponseUsePropMsg R6R3_0 = new ResponseUsePropMsg();
                R6R3_0.setData(proto);
                R6R3_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R3_0);
                break;
            case 638:
                ResponsePropPhoneMsg R6R3_8 = new ResponsePropPhoneMsg();
                R6R3_8.setData(proto);
                R6R3_8.setActionId(tmpId);
                m_listRecMsg.Add(R6R3_8);
                break;
            case 650:
                ResponseSyntheticPropMsg R6R5_0 = new ResponseSyntheticPropMsg();
                R6R5_0.setData(proto);
                R6R5_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R5_0);
                break;
            case 660:
                ResponseEquipmentListMsg R6R6_0 = new ResponseEquipmentListMsg();
                R6R6_0.setData(proto);
                R6R6_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R6_0);
                break;
            case 670:
                ResponseEquipmentActionMsg R6R7_0 = new ResponseEquipmentActionMsg();
                R6R7_0.setData(proto);
                R6R7_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R7_0);
                break;
            case 680:
                ResponseEquipmentBuyMsg R6R8_0 = new ResponseEquipmentBuyMsg();
                R6R8_0.setData(proto);
                R6R8_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R8_0);
                break;
            case 690:
                ResponseEquipmentGetMsg R6R9_0 = new ResponseEquipmentGetMsg();
                R6R9_0.setData(proto);
                R6R9_0.setActionId(tmpId);
                m_listRecMsg.Add(R6R9_0);
                break;
            case 700:
                ResponseDiamondBuyPropMsg R7R0_0 = new ResponseDiamondBuyPropMsg();
                R7R0_0.setData(proto);
                R7R0_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R0_0);
                break;
            case 710:
                ResponseFirstChargeMsg R7R1_0 = new ResponseFirstChargeMsg();
                R7R1_0.setData(proto);
                R7R1_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R1_0);
                break;
            case 720:
                ResponseEveryDayGifListtMsg R7R2_0 = new ResponseEveryDayGifListtMsg();
                R7R2_0.setData(proto);
                R7R2_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R2_0);
                break;
            case 725:
                ResponseEveryDayGiftBuyMsg R7R2_5 = new ResponseEveryDayGiftBuyMsg();
                R7R2_5.setData(proto);
                R7R2_5.setActionId(tmpId);
                m_listRecMsg.Add(R7R2_5);
                break;
            case 731:
                ResponseMonthCardListMsg R7R3_1 = new ResponseMonthCardListMsg();
                R7R3_1.setData(proto);
                R7R3_1.setActionId(tmpId);
                m_listRecMsg.Add(R7R3_1);
                break;
            case 732:
                ResponseMonthCardBuyMsg R7R3_2 = new ResponseMonthCardBuyMsg();
                R7R3_2.setData(proto);
                R7R3_2.setActionId(tmpId);
                m_listRecMsg.Add(R7R3_2);
                break;
            case 738:
                ResponseMonthCardReceiveMsg R7R3_8 = new ResponseMonthCardReceiveMsg();
                R7R3_8.setData(proto);
                R7R3_8.setActionId(tmpId);
                m_listRecMsg.Add(R7R3_8);
                break;
            case 740:
                ResponseLevelGiftListMsg R7R4_0 = new ResponseLevelGiftListMsg();
                R7R4_0.setData(proto);
                R7R4_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R4_0);
                break;
            case 745:
                ResponseLevelGiftReceiveMsg R7R4_5 = new ResponseLevelGiftReceiveMsg();
                R7R4_5.setData(proto);
                R7R4_5.setActionId(tmpId);
                m_listRecMsg.Add(R7R4_5);
                break;
            case 748:
                ResponseMailInfoMsg R7R4_8 = new ResponseMailInfoMsg();
                R7R4_8.setData(proto);
                R7R4_8.setActionId(tmpId);
                m_listRecMsg.Add(R7R4_8);
                break;
            case 749:
                ResponseMailDelectMsg R7R4_9 = new ResponseMailDelectMsg();
                R7R4_9.setData(proto);
                R7R4_9.setActionId(tmpId);
                m_listRecMsg.Add(R7R4_9);
                break;
            case 750:
                ResponseMailReceiveMsg R7R5_0 = new ResponseMailReceiveMsg();
                R7R5_0.setData(proto);
                R7R5_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_0);
                break;
            case 751:
                ResponseMailReadMsg R7R5_1 = new ResponseMailReadMsg();
                R7R5_1.setData(proto);
                R7R5_1.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_1);
                break;
            case 752:
                ResponseMailHaveNewMsg R7R5_2 = new ResponseMailHaveNewMsg();
                R7R5_2.setData(proto);
                R7R5_2.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_2);
                break;
            case 754:
                ResponseNewTaskMsg R7R5_4 = new ResponseNewTaskMsg();
                R7R5_4.setData(proto);
                R7R5_4.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_4);
                break;
            case 755:
                ResponseNewTaskCompleteMsg R7R5_5 = new ResponseNewTaskCompleteMsg();
                R7R5_5.setData(proto);
                R7R5_5.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_5);
                break;
            case 757:
                ResponseSignInReceiveMsg R7R5_7 = new ResponseSignInReceiveMsg();
                R7R5_7.setData(proto);
                R7R5_7.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_7);
                break;
            case 758:
                ResponseSignInMsg R7R5_8 = new ResponseSignInMsg();
                R7R5_8.setData(proto);
                R7R5_8.setActionId(tmpId);
                m_listRecMsg.Add(R7R5_8);
                break;
            case 760:
                ResponseHuafeiInfoMsg R7R6_0 = new ResponseHuafeiInfoMsg();
                R7R6_0.setData(proto);
                R7R6_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_0);
                break;
            case 761:
                ResponsePMDMsg R7R6_1 = new ResponsePMDMsg();
                R7R6_1.setData(proto);
                R7R6_1.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_1);
                break;
            case 762:
                ResponseUnlockRewardMsg R7R6_2 = new ResponseUnlockRewardMsg();
                R7R6_2.setData(proto);
                R7R6_2.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_2);
                break;
            case 763:
                ResponsePersonalDataMsg R7R6_3 = new ResponsePersonalDataMsg();
                R7R6_3.setData(proto);
                R7R6_3.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_3);
                break;
            case 764:
                ResponseNameChangeMsg R7R6_4 = new ResponseNameChangeMsg();
                R7R6_4.setData(proto);
                R7R6_4.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_4);
                break;
            case 765:
                ResponseSignatureMsg R7R6_5 = new ResponseSignatureMsg();
                R7R6_5.setData(proto);
                R7R6_5.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_5);
                break;
            case 767:
                ResponseSystemGongGaoMsg R7R6_7 = new ResponseSystemGongGaoMsg();
                R7R6_7.setData(proto);
                R7R6_7.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_7);
                break;
            case 768:
                ResponseMiningFreeMsg R7R6_8 = new ResponseMiningFreeMsg();
                R7R6_8.setData(proto);
                R7R6_8.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_8);
                break;
            case 769:
                ResponseMiningInfosMsg R7R6_9 = new ResponseMiningInfosMsg();
                R7R6_9.setData(proto);
                R7R6_9.setActionId(tmpId);
                m_listRecMsg.Add(R7R6_9);
                break;
            case 770:
                ResponseMiningChargeMsg R7R7_0 = new ResponseMiningChargeMsg();
                R7R7_0.setData(proto);
                R7R7_0.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_0);
                break;
            case 771:
                ResponseNoviceGuildLotteryMsg R7R7_1 = new ResponseNoviceGuildLotteryMsg();
                R7R7_1.setData(proto);
                R7R7_1.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_1);
                break;
            case 772:
                ResponseNoviceGuildMsg R7R7_2 = new ResponseNoviceGuildMsg();
                R7R7_2.setData(proto);
                R7R7_2.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_2);
                break;
            case 773:
                ResponseRankListMsg R7R7_3 = new ResponseRankListMsg();
                R7R7_3.setData(proto);
                R7R7_3.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_3);
                break;
            case 774:
                ResponseEggInfosMsg R7R7_4 = new ResponseEggInfosMsg();
                R7R7_4.setData(proto);
                R7R7_4.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_4);
                break;
            case 775:
                ResponseEggHitMsg R7R7_5 = new ResponseEggHitMsg();
                R7R7_5.setData(proto);
                R7R7_5.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_5);
                break;
            case 776:
                ResponseEggBuyHammerMsg R7R7_6 = new ResponseEggBuyHammerMsg();
                R7R7_6.setData(proto);
                R7R7_6.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_6);
                break;
            case 778:
                ResponseAlmsInfoMsg R7R7_8 = new ResponseAlmsInfoMsg();
                R7R7_8.setData(proto);
                R7R7_8.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_8);
                break;
            case 779:
                ResponseGetAlmsMsg R7R7_9 = new ResponseGetAlmsMsg();
                R7R7_9.setData(proto);
                R7R7_9.setActionId(tmpId);
                m_listRecMsg.Add(R7R7_9);
                break;
            // 7.8跳转房间
            case 781:
                ResponseEnterRoomResultMsg R7R8_1 = new ResponseEnterRoomResultMsg();
                R7R8_1.setData(proto);
                R7R8_1.setActionId(tmpId);
                m_listRecMsg.Add(R7R8_1);
                break;
            case 785:
                ResponseLeaveRoomResultMsg R7R8_5 = new ResponseLeaveRoomResultMsg();
                R7R8_5.setData(proto);
                R7R8_5.setActionId(tmpId);
                m_listRecMsg.Add(R7R8_5);
                break;
            case 786:
                ResponseCanEnterRoomMsg R7R8_6 = new ResponseCanEnterRoomMsg();
                R7R8_6.setData(proto);
                R7R8_6.setActionId(tmpId);
                m_listRecMsg.Add(R7R8_6);
                break;
            case 801:
                ResponseRoomInfoMsg R8R0_1 = new ResponseRoomInfoMsg();
                R8R0_1.setData(proto);
                R8R0_1.setActionId(tmpId);
                m_listRecMsg.Add(R8R0_1);
                break;
            case 802:
                ResponseRoomInfosMsg R8R0_2 = new ResponseRoomInfosMsg();
                R8R0_2.setData(proto);
                R8R0_2.setActionId(tmpId);
                m_listRecMsg.Add(R8R0_2);
                break;
            case 806:
                // Ids 801 and 806 share ResponseRoomInfoMsg and are told apart by their action id;
                // setData reads only m_801_toc, so the fields of m_806_toc are copied here.
                ResponseRoomInfoMsg R8R0_6 = new ResponseRoomInfoMsg();
                MyProto.m_806_toc R806 = (MyProto.m_806_toc)proto;
                R8R0_6.setRoomId(R806.room_id);
                R8R0_6.setRoomType(R806.room_type);
                R8R0_6.setRoomName(R806.room_name);
                R8R0_6.setActionId(tmpId);
                m_listRecMsg.Add(R8R0_6);
                break;
            case 809:
                ResponseKickRoomSeatMsg R8R0_9 = new ResponseKickRoomSeatMsg();
                R8R0_9.setData(proto);
                R8R0_9.setActionId(tmpId);
                m_listRecMsg.Add(R8R0_9);
                break;
            case 810:
                ResponseKickOutMsg R8R1_0 = new ResponseKickOutMsg();
                R8R1_0.setData(proto);
                R8R1_0.setActionId(tmpId);
                m_listRecMsg.Add(R8R1_0);
                break;
            case 1030:
                ResponseTableInfoMsg R10R3_0 = new ResponseTableInfoMsg();
                R10R3_0.setData(proto);
                R10R3_0.setActionId(tmpId);
                m_listRecMsg.Add(R10R3_0);
                break;
            case 1034:
                ResponseSeatInfosMsg R10R3_4 = new ResponseSeatInfosMsg();
                R10R3_4.setData(proto);
                R10R3_4.setActionId(tmpId);
                m_listRecMsg.Add(R10R3_4);
                break;
            case 1080:
                ResponseSeatInfoMsg R10R7_0 = new ResponseSeatInfoMsg();
                R10R7_0.setData(proto);
                R10R7_0.setActionId(tmpId);
                m_listRecMsg.Add(R10R7_0);
                break;
            case 1082:
                ResponseSeatInfoListMsg R10R8_2 = new ResponseSeatInfoListMsg();
                R10R8_2.setData(proto);
                R10R8_2.setActionId(tmpId);
                m_listRecMsg.Add(R10R8_2);
                break;
            case 1089:
                ResponseEnterSeatResultMsg R10R8_9 = new ResponseEnterSeatResultMsg();
                R10R8_9.setData(proto);
                R10R8_9.setActionId(tmpId);
                m_listRecMsg.Add(R10R8_9);
                break;
            case 1092:
                ResponseLeaveSeatResultMsg R10R9_0 = new ResponseLeaveSeatResultMsg();
                R10R9_0.setData(proto);
                R10R9_0.setActionId(tmpId);
                m_listRecMsg.Add(R10R9_0);
                break;
            case 1105:
                ResponseEnterTableMsg R11R0_5 = new ResponseEnterTableMsg();
                R11R0_5.setData(proto);
                R11R0_5.setActionId(tmpId);
                m_listRecMsg.Add(R11R0_5);
                break;
            case 1130:
                ResponseUpdataAllSeatMsg R11R3_0 = new ResponseUpdataAllSeatMsg();
                R11R3_0.setData(proto);
                R11R3_0.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_0);
                break;
            case 1132:
                ResponseUpdataLvMsg R11R3_2 = new ResponseUpdataLvMsg();
                R11R3_2.setData(proto);
                R11R3_2.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_2);
                break;
            case 1133:
                ResponseUpdataVipLvMsg R11R3_3 = new ResponseUpdataVipLvMsg();
                R11R3_3.setData(proto);
                R11R3_3.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_3);
                break;
            case 1134:
                ResponseUpdataExpMsg R11R3_4 = new ResponseUpdataExpMsg();
                R11R3_4.setData(proto);
                R11R3_4.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_4);
                break;
            case 1135:
                ResponseUpdataGoldMsg R11R3_5 = new ResponseUpdataGoldMsg();
                R11R3_5.setData(proto);
                R11R3_5.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_5);
                break;
            case 1136:
                ResponseUpdataLotteryMsg R11R3_6 = new ResponseUpdataLotteryMsg();
                R11R3_6.setData(proto);
                R11R3_6.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_6);
                break;
            case 1137:
                ResponseDiamondUpdataMsg R11R3_7 = new ResponseDiamondUpdataMsg();
                R11R3_7.setData(proto);
                R11R3_7.setActionId(tmpId);
                m_listRecMsg.Add(R11R3_7);
                break;
            #endregion
            #region 夺宝消息
            case 1400:
                ResponseDuobaoGoodsListMsg R14R0_0 = new ResponseDuobaoGoodsListMsg();
                R14R0_0.setData(proto);
                R14R0_0.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_0);
                break;
            case 1401:
                ResponseDuobaoCountdownMsg R14R0_1 = new ResponseDuobaoCountdownMsg();
                R14R0_1.setData(proto);
                R14R0_1.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_1);
                break;
            case 1402:
                ResponseDuobaoJoiningMsg R14R0_2 = new ResponseDuobaoJoiningMsg();
                R14R0_2.setData(proto);
                R14R0_2.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_2);
                break;
            case 1403:
                ResponseDuobaoLotteryResultmsg R14R0_3 = new ResponseDuobaoLotteryResultmsg();
                R14R0_3.setData(proto);
                R14R0_3.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_3);
                break;
            case 1404:
                ResponseDuobaoWinRecordMsg R14R0_4 = new ResponseDuobaoWinRecordMsg();
                R14R0_4.setData(proto);
                R14R0_4.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_4);
                break;
            case 1405:
                ResponseDuobaoExchangeRecordMsg R14R0_5 = new ResponseDuobaoExchangeRecordMsg();
                R14R0_5.setData(proto);
                R14R0_5.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_5);
                break;
            case 1406:
                ResponseDuobaoAddressMsg R14R0_6 = new ResponseDuobaoAddressMsg();
                R14R0_6.setData(proto);
                R14R0_6.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_6);
                break;
            case 1407:
                ResponseDuobaoUpdataAddressMsg R14R0_7 = new ResponseDuobaoUpdataAddressMsg();
                R14R0_7.setData(proto);
                R14R0_7.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_7);
                break;
            case 1408:
                ResponseDuobaoGoodsDetailMsg R14R0_8 = new ResponseDuobaoGoodsDetailMsg();
                R14R0_8.setData(proto);
                R14R0_8.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_8);
                break;
            case 1409:
                ResponseDuobaoJoinMsg R14R0_9 = new ResponseDuobaoJoinMsg();
                R14R0_9.setData(proto);
                R14R0_9.setActionId(tmpId);
                m_listRecMsg.Add(R14R0_9);
                break;
            case 1410:
                ResponseDuobaoBaoweiMsg R14R1_0 = new ResponseDuobaoBaoweiMsg();
                R14R1_0.setData(proto);
                R14R1_0.setActionId(tmpId);
                m_listRecMsg.Add(R14R1_0);
                break;
            case 1411:
                ResponseDuobaoExchangeMsg R14R1_1 = new ResponseDuobaoExchangeMsg();
                R14R1_1.setData(proto);
                R14R1_1.setActionId(tmpId);
                m_listRecMsg.Add(R14R1_1);
                break;
            case 1412:
                ResponseDuobaoRefreshGoodsListMsg R14R1_2 = new ResponseDuobaoRefreshGoodsListMsg();
                R14R1_2.setData(proto);
                R14R1_2.setActionId(tmpId);
                m_listRecMsg.Add(R14R1_2);
                break;
            case 1413:
                ResponseDuobaoRefreshGoodsDetailMsg R14R1_3 = new ResponseDuobaoRefreshGoodsDetailMsg();
                R14R1_3.setData(proto);
                R14R1_3.setActionId(tmpId);
                m_listRecMsg.Add(R14R1_3);
                break;
            case 1415:
                ResponseDuobaoLookNumMsg R14R1_5 = new ResponseDuobaoLookNumMsg();
                R14R1_5.setData(proto);
                R14R1_5.setActionId(tmpId);
                m_listRecMsg.Add(R14R1_5);
                break;
            case 1420:
                ResponseDuobaoErrorTipMsg R14R2_0 = new ResponseDuobaoErrorTipMsg();
                R14R2_0.setData(proto);
                R14R2_0.setActionId(tmpId);
                m_listRecMsg.Add(R14R2_0);
                break;
            case 1421:
                ResponseDuobaoWangqiMsg R14R2_1 = new ResponseDuobaoWangqiMsg();
                R14R2_1.setData(proto);
                R14R2_1.setActionId(tmpId);
                m_listRecMsg.Add(R14R2_1);
                break;
            case 1422:
                ResponseDuobaoBindPhoneStateMsg R14R2_2 = new ResponseDuobaoBindPhoneStateMsg();
                R14R2_2.setData(proto);
                R14R2_2.setActionId(tmpId);
                m_listRecMsg.Add(R14R2_2);
                break;
            #endregion
            #region 游戏
            //场景/渔群
            case 10000:
                ResponseGameStateMsg R100_0 = new ResponseGameStateMsg();
                R100_0.setData(proto);
                R100_0.setActionId(tmpId);
                m_listRecMsg.Add(R100_0);
                break;
            case 10001:
                ResponseFishInfoMsg R100_1 = new ResponseFishInfoMsg();
                R100_1.setData(proto);
                R100_1.setActionId(tmpId);
                m_listRecMsg.Add(R100_1);
                break;
            case 10002:
                ResponseFishInfosMsg R100_2 = new ResponseFishInfosMsg();
                R100_2.setData(proto);
                R100_2.setActionId(tmpId);
                m_listRecMsg.Add(R100_2);
                break;
            case 10003:
                ResponseShootBulletMsg R100_3 = new ResponseShootBulletMsg();
                R100_3.setData(proto);
                R100_3.setActionId(tmpId);
                m_listRecMsg.Add(R100_3);
                break;
            case 10004:
                ResponseDestroyBulletMsg R100_4 = new ResponseDestroyBulletMsg();
                R100_4.setData(proto);
                R100_4.setActionId(tmpId);
                m_listRecMsg.Add(R100_4);
                break;
            case 10005:
                ResponseShootFailMsg R100_5 = new ResponseShootFailMsg();
                R100_5.setData(proto);
                R100_5.setActionId(tmpId);
                m_listRecMsg.Add(R100_5);
                break;
            case 10006:
                ResponseBulletHitMsg R100_6 = new ResponseBulletHitMsg();
                R100_6.setData(proto);
                R100_6.setActionId(tmpId);
                m_listRecMsg.Add(R100_6);
                break;
            case 10007:
                ResponseFishDeadMsg R100_7 = new ResponseFishDeadMsg();
                R100_7.setData(proto);
                R100_7.setActionId(tmpId);
                m_listRecMsg.Add(R100_7);
                break;
            //技能
            case 10008:
                ResponseGunInfoMsg R100_8 = new ResponseGunInfoMsg();
                R100_8.setData(proto);
                R100_8.setActionId(tmpId);
                m_listRecMsg.Add(R100_8);
                break;
            case 10009:
                ResponseGunInfosMsg R100_9 = new ResponseGunInfosMsg();
                R100_9.setData(proto);
                R100_9.setActionId(tmpId);
                m_listRecMsg.Add(R100_9);
                break;
            case 10010:
                ResponseSenceMsg R100_10 = new ResponseSenceMsg();
                R100_10.setData(proto);
                R100_10.setActionId(tmpId);
                m_listRecMsg.Add(R100_10);
                break;
            case 10012:
                ResponseSpecialGunMsg R100_12 = new ResponseSpecialGunMsg();
                R100_12.setData(proto);
                R100_12.setActionId(tmpId);
                m_listRecMsg.Add(R100_12);
                break;
            case 10013:
                ResponseIceSkillMsg R100_13 = new ResponseIceSkillMsg();
                R100_13.setData(proto);
                R100_13.setActionId(tmpId);
                m_listRecMsg.Add(R100_13);
                break;
            case 10015:
                ResponseDoubleDamageMsg R100_15 = new ResponseDoubleDamageMsg();
                R100_15.setData(proto);
                R100_15.setActionId(tmpId);
                m_listRecMsg.Add(R100_15);
                break;
            case 10016:
                ResponseChangeGunFailMsg R100_16 = new ResponseChangeGunFailMsg();
                R100_16.setData(proto);
                R100_16.setActionId(tmpId);
                m_listRecMsg.Add(R100_16);
                break;
            case 10020:
                ResponseUnlockGunLvSucMsg R100_20 = new ResponseUnlockGunLvSucMsg();
                R100_20.setData(proto);
                R100_20.setActionId(tmpId);
                m_listRecMsg.Add(R100_20);
                break;
            case 10021:
                ResponseUnlockGunLvFailMsg R100_21 = new ResponseUnlockGunLvFailMsg();
                R100_21.setData(proto);
                R100_21.setActionId(tmpId);
                m_listRecMsg.Add(R100_21);
                break;
            case 10022:
                ResponseUnlockMinGunSucMsg R100_22 = new ResponseUnlockMinGunSucMsg();
                R100_22.setData(proto);
                R100_22.setActionId(tmpId);
                m_listRecMsg.Add(R100_22);
                break;
            case 10023:
                ResponseUnlockMinGunFailMsg R100_23 = new ResponseUnlockMinGunFailMsg();
                R100_23.setData(proto);
                R100_23.setActionId(tmpId);
                m_listRecMsg.Add(R100_23);
                break;
            case 10024:
                ResponseUnlockGunLvInfoMsg R100_24 = new ResponseUnlockGunLvInfoMsg();
                R100_24.setData(proto);
                R100_24.setActionId(tmpId);
                m_listRecMsg.Add(R100_24);
                break;
            case 10025:
                ResponseUpdataGunLvMsg R100_25 = new ResponseUpdataGunLvMsg();
                R100_25.setData(proto);
                R100_25.setActionId(tmpId);
                m_listRecMsg.Add(R100_25);
                break;
            case 10026:
                ResponseUpdataGunLvFailMsg R100_26 = new ResponseUpdataGunLvFailMsg();
                R100_26.setData(proto);
                R100_26.setActionId(tmpId);
                m_listRecMsg.Add(R100_26);
                break;
            case 10027:
                ResponseLotteryInfoMsg R100_27 = new ResponseLotteryInfoMsg();
                R100_27.setData(proto);
                R100_27.setActionId(tmpId);
                m_listRecMsg.Add(R100_27);
                break;
            case 10028:
                ResponseLotterySucMsg R100_28 = new ResponseLotterySucMsg();
                R100_28.setData(proto);
                R100_28.setActionId(tmpId);
                m_listRecMsg.Add(R100_28);
                break;
            case 10029:
                ResponseLotteryFailMsg R100_29 = new ResponseLotteryFailMsg();
                R100_29.setData(proto);
                R100_29.setActionId(tmpId);
                m_listRecMsg.Add(R100_29);
                break;
            case 10030:
                ResponseUsePropCardSucMsg R100_30 = new ResponseUsePropCardSucMsg();
                R100_30.setData(proto);
                R100_30.setActionId(tmpId);
                m_listRecMsg.Add(R100_30);
                break;
            case 10031:
                ResponseUsePropCardFailMsg R100_31 = new ResponseUsePropCardFailMsg();
                R100_31.setData(proto);
                R100_31.setActionId(tmpId);
                m_listRecMsg.Add(R100_31);
                break;
            case 10032:
                ResponseFullScreenIceMsg R100_32 = new ResponseFullScreenIceMsg();
                R100_32.setData(proto);
                R100_32.setActionId(tmpId);
                m_listRecMsg.Add(R100_32);
                break;
            case 10033:
                ResponseReleaseIceMsg R100_33 = new ResponseReleaseIceMsg();
                R100_33.setData(proto);
                R100_33.setActionId(tmpId);
                m_listRecMsg.Add(R100_33);
                break;
            case 10035:
                ResponseChangeSceneMsg R100_35 = new ResponseChangeSceneMsg();
                R100_35.setData(proto);
                R100_35.setActionId(tmpId);
                m_listRecMsg.Add(R100_35);
                break;
            case 10037:
                ResponsePropCardMsg R100_37 = new ResponsePropCardMsg();
                R100_37.setData(proto);
                R100_37.setActionId(tmpId);
                m_listRecMsg.Add(R100_37);
                break;
            case 10038:
                ResponseAutoShootMsg R100_38 = new ResponseAutoShootMsg();
                R100_38.setData(proto);
                R100_38.setActionId(tmpId);
                m_listRecMsg.Add(R100_38);
                break;
            case 10039:
                ResponseBitFishDropJQMsg R100_39 = new ResponseBitFishDropJQMsg();
                R100_39.setData(proto);
                R100_39.setActionId(tmpId);
                m_listRecMsg.Add(R100_39);
                break;
            case 10040:
                ResponseReConnectFishDeadMsg R100_40 = new ResponseReConnectFishDeadMsg();
                R100_40.setData(proto);
                R100_40.setActionId(tmpId);
                m_listRecMsg.Add(R100_40);
                break;
            #endregion
            case 10041:
                ResponseLotteryOpenMsg LPTZ = new ResponseLotteryOpenMsg();
                LPTZ.setData(proto);
                LPTZ.setActionId(tmpId);
                m_listRecMsg.Add(LPTZ);
                break;
            // Ids not listed here are discarded without any log beyond the recMsg line above.
            default:
                break;
        }
    }

    //发送数据
    public void sendMsg(RequestMsgBase requestBase)
    {
        MyDebug.LogError("sendMsg:" + requestBase.getActionId());
        m_listSedMsg.Add(requestBase);
    }

    //注册响应方法
    public bool RegParseFun(ParseCommand parse_fun, int actionId)
    {
        if (m_parser.ContainsKey(actionId))
        {
            m_parser.Remove(actionId);
        }
        m_parser[actionId] = parse_fun;
        return true;
    }
    //取消注册响应方法
    public void DetachParseFun(int actionId)
    {
        if (m_parser.ContainsKey(actionId))
        {
            m_parser[actionId] = null;
            m_parser.Remove(actionId);
        }
    }

    /// <summary>
    /// Reconnect is allowed only when m_sceneInd is not 0 and the user has not logged out.
    /// </summary>
    private bool canReconnect()
    {
        bool result = false;
        if (m_sceneInd != 0
            && !m_isLogout
            )
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// If reconnecting is not allowed it falls back to the login error. m_IsReconnect keeps a
    /// second call from starting another attempt while one is running. The queues are cleared
    /// before the new connection, so messages from the old session are lost.
    /// </summary>
    public void ReConnect()
    {
        if (!canReconnect())
        {
            LoginView.loginError();
            return;
        }
        if (m_IsReconnect)
        { 
            return;
        }
        clear();
        NetManager.Instance.ReConnect();
        m_IsReconnect = true;
        RequestReconnectMsg tmpMsg = new RequestReconnectMsg();        
        tmpMsg.setLogonType(UserBaseInfoControl.Instance.getLoginType());
        tmpMsg.setChannelId(AppConst.channel_id);
        tmpMsg.setMachineCode(SystemInfo.deviceUniqueIdentifier);        
        tmpMsg.setPhoneNum(UserBaseInfoControl.Instance.getPhoneNum());
        tmpMsg.setWeChatNum(UserBaseInfoControl.Instance.getWeChatNum());
        tmpMsg.setQQNum(UserBaseInfoControl.Instance.getQQNum());
        tmpMsg.setAccount(UserBaseInfoControl.Instance.getAccount());
        tmpMsg.setPasswordMd5("123");
        tmpMsg.Qm_wechar_token = UserBaseInfoControl.Instance.getWechatToken();
        tmpMsg.Quick_sdk_num = UserBaseInfoControl.Instance.getQuickUid();
        tmpMsg.setData();
        Instance.sendMsg(tmpMsg);
        // Tag 4 is the GameView scene, so the reconnect loading dialog is shown only there.
        if (SceneManager.Instance.SceneTag == 4)
        {
            PopDialogControl.Instance.startReconnectLoading();
        }
    }

    public void goToLoginTip(string tip)
    {
        PopDialogControl.Instance.popTipsDialog(tip,
            delegate ()
            {
                if (MainGameControl.Instance)
                {
                    MainGameControl.Instance.OnConfirmQuit();
                }
                
                SceneManager.Instance.LoadSceneAsync("login");
            },
            delegate ()
            {
                if (MainGameControl.Instance)
                {
                    MainGameControl.Instance.OnConfirmQuit();
                }
                
                SceneManager.Instance.LoadSceneAsync("login");
            },
            false);
    }

    /// <summary>
    /// Restores the heartbeat and reconnect state to its initial values. It is expected after a
    /// successful login or reconnect so the next disconnect is detected from scratch.
    /// </summary>
    public void Reset()
    {
        NetManager.Instance.m_isBackLogin = false;
        m_LiftNum = 5;
        m_HeartCount = 0;
        m_HeartSendIndex = 0;
        m_IsReconnect = false;
        m_ReconnectTime = 0;
    }

    /// <summary>
    /// While still disconnected it advances to the next gateway index before tearing down, so the
    /// next connect tries another gateway. Any exception still forces the disconnect.
    /// </summary>
    public void ConnectTimeOut()
    {
        try
        {
            if (!NetManager.Instance.IsConnected())
            {
                AppConst.gGateWayListInd++;
                NetManager.Instance.OnDisConnect();
            }
        }
        catch (Exception e)
        {
            NetManager.Instance.OnDisConnect();
        }
    }

    public void startQuickSdkLogin()
    {
        quicksdk.QuickSDK.getInstance().login();
    }

    /// <summary>
    /// Clears old traffic and reconnects before queuing the login, so the request is the first
    /// thing sent on the new connection. The stored uid is prefixed with the channel type, as in
    /// "3_uid".
    /// </summary>
    public void QuickSdkLoginCallBack(string token, string uid)
    {
        clear();
        checkInit();
        RequsetQuickLoginMsg tmpMsg = new RequsetQuickLoginMsg();
        tmpMsg.Machine_code = SystemInfo.deviceUniqueIdentifier;
        tmpMsg.Channel_id = "Android_QuickSdk_" + quicksdk.QuickSDK.getInstance().channelType();
        tmpMsg.Str_token = token;
        tmpMsg.Str_product_code = "YOUR_QUICKSDK_PRODUCT_CODE";
        tmpMsg.Str_uid = uid;
        tmpMsg.Str_channel_code = quicksdk.QuickSDK.getInstance().channelType().ToString();
        tmpMsg.setData();
        Instance.sendMsg(tmpMsg);
        UserBaseInfoControl.Instance.setQuickUid(quicksdk.QuickSDK.getInstance().channelType() + "_" + uid);
    }

    public void startLogin()
    {
        clear();
        checkInit();

        UserBaseInfoControl.Instance.setWeChatNum(string.Empty);
        UserBaseInfoControl.Instance.setWechatToken(string.Empty);
        RequestRegisterMsg tmpMsg = new RequestRegisterMsg();        
        tmpMsg.setChannelId(AppConst.channel_id);
        tmpMsg.setMachineCode(SystemInfo.deviceUniqueIdentifier);
        tmpMsg.setPhoneNum(string.Empty);
        tmpMsg.setWeChatNum(string.Empty);
        tmpMsg.setQQNum(string.Empty);
        tmpMsg.setAccount(string.Empty);        
        tmpMsg.setPasswordMd5("123");
        if (!string.IsNullOrEmpty(UserBaseInfoControl.Instance.getIMEI()))
        {
            tmpMsg.Imei_id = Engine.SystemManager.EncryptByMD5(UserBaseInfoControl.Instance.getIMEI());
        }
        // Random.Range with ints excludes the upper bound, so the portrait id is 1, 2 or 3.
        tmpMsg.setPortraitId(UnityEngine.Random.Range(1, 4));
        tmpMsg.setData();
        Instance.sendMsg(tmpMsg);
    }

    public void startLoginWeChat(string code)
    {
        checkInit();
        RequestMsgMamaLoginMsg tmpMsg = new RequestMsgMamaLoginMsg();       
        tmpMsg.setCode(code);
        tmpMsg.setMachineCode(SystemInfo.deviceUniqueIdentifier);
        tmpMsg.setChannelId(AppConst.channel_id);
        if (!string.IsNullOrEmpty(UserBaseInfoControl.Instance.getIMEI()))
        {
            tmpMsg.Imei_id = Engine.SystemManager.EncryptByMD5(UserBaseInfoControl.Instance.getIMEI());
        }
        tmpMsg.setData();
        Instance.sendMsg(tmpMsg);
    }

    private void sendHeart()
    {
        m_HeartSendIndex += 1;
        RequestHeartbeatMsg HB = new RequestHeartbeatMsg();
        HB.setPlayerId(0);
        HB.setIndex(m_HeartSendIndex);
        HB.setData();
        sendMsg(HB);
    }

    /// <summary>
    /// Runs only when m_sceneInd is 1. Ticks alternate: even counts send a heartbeat, and odd
    /// counts check for a reply. So one missed reply costs two ticks, and with 5 lives and a 1
    /// second loop a reconnect starts after about 10 seconds of silence.
    /// </summary>
    private void HeartLoop()
    {
        if (m_sceneInd == 1)
        {
            if (m_IsReconnect)
            {
                m_ReconnectTime++;
                // Once a reconnect has lasted m_ReconnectTimeMax seconds, it stops auto
                // reconnecting, marks the session as logged out and closes the socket.
                m_HeartTimes = m_ReconnectTimeMax/m_HeartLoopDis;
                if (m_ReconnectTime >= m_HeartTimes)
                {
                    NetManager.Instance.m_isBackLogin = true;
                    NetManager.Instance.m_isNeedConnect = false;
                    m_isLogout = true;
                    NetManager.Instance.SendClose();
                }
            }

            if (m_HeartCount % 2 == 0)
            {
                sendHeart();
            }
            else
            {
                if (m_heartRecMsg.Count > 0)
                {
                    // An exception inside this loop skips the RemoveAt below, so the same entry is
                    // retried on the next pass.
                    while(m_heartRecMsg.Count > 0)
                    {
                        try
                        {
                            if (m_heartRecMsg[0] != null)
                            {
                                HeartRec(m_heartRecMsg[0].getInfo());
                            }
                            m_heartRecMsg.RemoveAt(0);
                        }
                        catch (Exception e)
                        {
                        }
                    }
                }
                else
                {
                    m_LiftNum--;
                    if (GameMainView.Instance)
                    {
                        GameMainView.Instance.setWifiLogoLv(m_LiftNum);
                    }
                }
            }
            m_HeartCount++;
            // Reconnect is skipped while a return to login is pending or a reconnect is already in
            // progress.
            if (m_LiftNum <= 0 && !NetManager.Instance.m_isBackLogin && !m_IsReconnect)
            {
                ReConnect();
            }
        }
    }

    /// <summary>
    /// Any reply restores full lives, whatever index it carries.
    /// </summary>
    private void HeartRec(long index)
    {
        m_LiftNum = m_LiftNumMax;
        if (GameMainView.Instance)
        {
            GameMainView.Instance.setWifiLogoLv(m_LiftNum);
        }
    }
}
