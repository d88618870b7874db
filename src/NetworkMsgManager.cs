/*
 * Turns network traffic into queued message objects and moves both directions from Unity's frame
 * loop. recMsg wraps each incoming proto in a typed response object stamped with its action id and
 * queues it, and sendMsg queues outgoing requests. Update drains both queues on even frames and
 * routes each response to the handler that other managers registered in m_parser. A repeating
 * HeartLoop sends heartbeats on alternate ticks, counts missed replies in m_LiftNum, starts
 * ReConnect when they run out and gives up after a bounded number of ticks. The login entry points
 * empty the queues, ask NetManager to connect and queue the first request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Util;
using Net;


/// <summary>
/// The queues and the handler table are instance fields, so they exist only while this component
/// does. Awake fills the table through three managers and OnDestroy detaches them again.
/// </summary>
public class NetworkMsgManager : MonoBehaviour
{
    #region field
    /// <summary>
    /// Maps an action id to the single handler for it. A later registration for the same id
    /// replaces the earlier one, and DistributedResponse drops ids that have no entry without any
    /// log.
    /// </summary>
    private Dictionary<int, ParseCommand> m_parser = new Dictionary<int, ParseCommand>();
    /// <summary>
    /// Outgoing requests in FIFO order. Update sends them only while NetManager reports a
    /// connection, so requests queued while offline wait here until the link is up or until clear()
    /// discards them.
    /// </summary>
    private List<RequestMsgBase> m_listSedMsg = new List<RequestMsgBase>();
    /// <summary>
    /// Incoming responses in arrival order. recMsg fills it and Update drains it from the front;
    /// heartbeat replies never enter this list.
    /// </summary>
    private List<ResponseMsgBase> m_listRecMsg = new List<ResponseMsgBase>();

    /// <summary>
    /// Heartbeat replies are kept apart from the normal queue so that HeartLoop, not Update,
    /// consumes them and treats their presence as proof that the link is alive.
    /// </summary>
    private List<ResponseHeartbeatMsg> m_heartRecMsg = new List<ResponseHeartbeatMsg>();

    /// <summary>
    /// The value m_LiftNum is refilled to whenever a heartbeat reply is handled. With 5, five reply
    /// checks in a row must come up empty before a reconnect starts.
    /// </summary>
    public int m_LiftNumMax = 5;
    /// <summary>
    /// Remaining allowance of missed heartbeat checks. HeartLoop decrements it on each empty check,
    /// passes it to the wifi indicator and calls ReConnect once it is zero or below. Reset sets it
    /// back to 5.
    /// </summary>
    public int m_LiftNum = 5;
    
    /// <summary>
    /// HeartLoop does its work only when this is 1, and canReconnect refuses any reconnect while it
    /// is 0.
    /// </summary>
    public int m_sceneInd = 0;
    /// <summary>
    /// Once this is true, canReconnect fails, so ReConnect shows the login error instead of
    /// reconnecting. HeartLoop sets it when the reconnect window runs out, and Reset does not clear
    /// it.
    /// </summary>
    public bool m_isLogout = false;
    /// <summary>
    /// Tick counter for HeartLoop. Its parity picks the step: even ticks send a heartbeat and odd
    /// ticks check for replies.
    /// </summary>
    public long m_HeartCount = 0;
    /// <summary>
    /// True from the moment ReConnect starts until Reset. It blocks a second reconnect from
    /// starting and turns on the timeout count in HeartLoop.
    /// </summary>
    public bool m_IsReconnect = false;
    /// <summary>
    /// HeartLoop ticks spent while m_IsReconnect is set; compared against m_HeartTimes.
    /// </summary>
    public long m_ReconnectTime = 0;
    /// <summary>
    /// Reconnect window in seconds, turned into a tick count by dividing it by m_HeartLoopDis.
    /// </summary>
    public long m_ReconnectTimeMax = 20;
    /// <summary>
    /// Sequence number placed in each heartbeat. It is incremented before sending, so the first
    /// heartbeat after Reset carries 1.
    /// </summary>
    public long m_HeartSendIndex = 0;
    /// <summary>
    /// Seconds between HeartLoop calls. InvokeRepeating reads it only when the loop is scheduled,
    /// so a later change takes effect only after ReStartHeartLoop.
    /// </summary>
    public float m_HeartLoopDis = 1;
    /// <summary>
    /// Reconnect limit in ticks, recomputed on every reconnecting tick. With a 20-second window and
    /// a 1-second interval it is 20; with a 0.5-second interval it is 40. Both come to about 20
    /// seconds.
    /// </summary>
    public float m_HeartTimes = 0;
    #endregion

    /// <summary>
    /// Handler signature stored in m_parser. It receives the response object that recMsg built for
    /// that action id, already filled from the proto.
    /// </summary>
    [HideInInspector]
    public delegate void ParseCommand(ResponseMsgBase msgBase);
    static NetworkMsgManager myInstance;

    /// <summary>
    /// Found with FindObjectOfType on first use and then cached. If no such component is active,
    /// this returns null. OnDestroy clears the cache, so the next access searches again.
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

    void Awake()
    {
        // The three managers add their handlers here, before Update can dispatch anything, so
        // responses arriving on the first frames already find their routes.
        LoginManager.Instance.RegParseFun();
        HallManager.Instance.RegParseFun();
        GameMainMgr.Instance.RegParseFun();
        // The first heartbeat tick comes after a 5-second delay, then repeats at the interval read
        // at this moment. The method is named by string, so renaming HeartLoop breaks this call.
        InvokeRepeating("HeartLoop", 5f, m_HeartLoopDis);
    }

    /// <summary>
    /// Prepares NetManager and asks it to connect. The login methods call this before queueing
    /// their request, which then waits in m_listSedMsg until Update sees the connection up.
    /// </summary>
    private void checkInit()
    {
        NetManager.Instance.Init();
        NetManager.Instance.SendConnect();
    }

    public void ReStartHeartLoop()
    {
        // Cancelling first keeps HeartLoop from running on two schedules at once.
        CancelInvoke("HeartLoop");
        // Restarts with no delay and picks up the current m_HeartLoopDis, unlike the 5-second
        // start in Awake.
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

    void OnDestroy()
    {
        // Reverses Awake: handlers are detached, NetManager is told to remove itself, and the
        // cached instance is cleared so that Instance looks up a new component if one appears
        // later.
        GameMainMgr.Instance.DetachParseFun();
        LoginManager.Instance.DetachParseFun();
        HallManager.Instance.DetachParseFun();
        NetManager.Instance.OnRemove();
        myInstance = null;
    }

    //Update is called once per frame
    void Update()
    {
        // NetManager and the asset loader run on every frame; only the queue processing below is
        // limited to even frames.
        NetManager.Instance.OnUpdate();
        Engine.AssetLoadManager.Instance.Run();
        // Queues are drained only when the frame number is even, so a message can wait one extra
        // frame before it is dispatched or sent.
        if (Time.frameCount % 2 != 0)
            return;
        //处理收来的协议
        int num = 0;
        // The receive side runs first, so a request that a handler queues through sendMsg, such as
        // the reply built in DistributedResponse, can leave in the send pass of this same call.
        while (m_listRecMsg.Count > 0)
        {
            num++;
            // The counter reaches 20 before the twentieth message is handled, so at most 19
            // responses are dispatched per even frame. For example, 45 queued responses need three
            // even frames: 19, then 19, then 7.
            if (num >= 20)
            {
                break;
            }
            try
            {
                // A null entry is logged and then removed like any other entry, because the
                // RemoveAt below runs in every case.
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
                // A throwing handler is logged with the action id of the head entry and the loop
                // moves on. The entry is still removed below, so the queue cannot stall on one bad
                // message.
                MyDebug.LogError("DistributedResponse error" + m_listRecMsg[0].getActionId());
            }

            // The head is removed only after dispatch, which keeps it readable inside the catch
            // above.
            m_listRecMsg.RemoveAt(0);
        }
        //处理要发送的协议
        num = 0;
        // While disconnected the send queue is left untouched. Nothing is dropped; the queue keeps
        // growing until the link is up or clear() runs.
        if (NetManager.Instance.IsConnected())
        {
            while (m_listSedMsg.Count > 0)
            {
                num++;
                // The same limit of 19 entries per even frame applies to sending.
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
                // The entry is removed even when sending threw, so a failed request is not
                // retried.
                m_listSedMsg.RemoveAt(0);
            }
        }
    }

    /// <summary>
    /// Empties all three queues so that responses and requests from an earlier session are neither
    /// dispatched nor sent. Registered handlers in m_parser are kept.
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
        // Routing uses the action id that recMsg stamped on the object, not the object's type.
        // This is what lets one class serve several ids, as ResponseReconnectMsg does for 41 and
        // 269.
        int actionId = msgBase.getActionId();
        // Id 110 is answered here and never reaches m_parser, so a handler registered for 110 is
        // not called.
        if (actionId == 110)
        {
            RequestShakeHandMsg tmpMsg = new RequestShakeHandMsg();
            ResponseShakeHandMsg tmpIn = msgBase as ResponseShakeHandMsg;
            tmpMsg.setAccount(tmpIn.getAccount());
            tmpMsg.setPlayerId(tmpIn.getPlayerId());
            tmpMsg.setSendFromServer(tmpIn.getSendFromServer());
            // The account, player id and sending-server value are copied from the incoming message
            // into the new request before setData, which is called last as in every request built
            // in this class.
            tmpMsg.setData();
            // The reply is only queued. Because Update handles receiving before sending, it can go
            // out in the same pass if the connection is up.
            sendMsg(tmpMsg);
        }
        else
        {
            // Ids with no entry are dropped without logging. An entry set to null is skipped by
            // the null check below.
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
        // Null requests are ignored. Update has already filtered nulls, so this guard matters only
        // for direct callers.
        if (msgBase != null)
        {
            // Hands the request to NetManager for transmission. From Update this is reached only
            // after the IsConnected check.
            NetManager.Instance.SendMessage(msgBase);
        }
    }
    //收到数据
    public void recMsg(int tmpId, object proto)
    {

        // Logged through LogError for every incoming id, including each heartbeat reply.
        MyDebug.LogError("recMsg:" + tmpId);
        // Each case creates the response class for its id, lets setData read the proto, stamps the
        // id with setActionId so DistributedResponse can route it, and appends the result to
        // m_listRecMsg. Adding a message means adding a case here and registering a handler for
        // the same id; an id without a case falls to default and is lost.
        switch (tmpId)
        { 
            #region 户外收
            case 35:
                ResponseBroadcastMsg broadcastMsg = new ResponseBroadcastMsg();
                broadcastMsg.setData(proto);
                broadcastMsg.setActionId(tmpId);
                m_listRecMsg.Add(broadcastMsg);
                break;
            // Heartbeat replies skip both setActionId and the main queue. HeartLoop reads them
            // from m_heartRecMsg on its reply-check ticks, so m_parser never sees id 40.
            case 40:
                ResponseHeartbeatMsg heartbeatMsg = new ResponseHeartbeatMsg();
                heartbeatMsg.setData(proto);
                m_heartRecMsg.Add(heartbeatMsg);
                break;
            // Ids 41 and 269 both build ResponseReconnectMsg, so handlers for the two ids receive
            // the same type and can tell them apart only through getActionId.
            case 41:
                ResponseReconnectMsg reconnectMsg41 = new ResponseReconnectMsg();
                reconnectMsg41.setData(proto);
                reconnectMsg41.setActionId(tmpId);
                m_listRecMsg.Add(reconnectMsg41);
                break;
            case 263:
                ResponseLoginSucMsg loginSucMsg = new ResponseLoginSucMsg();
                loginSucMsg.setData(proto);
                loginSucMsg.setActionId(tmpId);
                m_listRecMsg.Add(loginSucMsg);
                break;
            case 262:
                ResponseLoginFailMsg loginFailMsg = new ResponseLoginFailMsg();
                loginFailMsg.setData(proto);
                loginFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(loginFailMsg);
                break;
            case 266:
                ResponseRegisterMsg registerMsg = new ResponseRegisterMsg();
                registerMsg.setData(proto);
                registerMsg.setActionId(tmpId);
                m_listRecMsg.Add(registerMsg);
                break;
            case 269:
                ResponseReconnectMsg reconnectMsg269 = new ResponseReconnectMsg();
                reconnectMsg269.setData(proto);
                reconnectMsg269.setActionId(tmpId);
                m_listRecMsg.Add(reconnectMsg269);
                break;
            case 280:
                ResponseExitMsg exitMsg = new ResponseExitMsg();
                exitMsg.setData(proto);
                exitMsg.setActionId(tmpId);
                m_listRecMsg.Add(exitMsg);
                break;
            case 290:
                ResponseSClosePlayerMsg sClosePlayerMsg = new ResponseSClosePlayerMsg();
                sClosePlayerMsg.setData(proto);
                sClosePlayerMsg.setActionId(tmpId);
                m_listRecMsg.Add(sClosePlayerMsg);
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
                ResponseUserInfosMsg userInfosMsg = new ResponseUserInfosMsg();
                userInfosMsg.setData(proto);
                userInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(userInfosMsg);
                break;
            case 520:
                ResponseHallMsg hallMsg = new ResponseHallMsg();
                hallMsg.setData(proto);
                hallMsg.setActionId(tmpId);
                m_listRecMsg.Add(hallMsg);
                break;
            case 523:
                ResponseShareMsg shareMsg = new ResponseShareMsg();
                shareMsg.setData(proto);
                shareMsg.setActionId(tmpId);
                m_listRecMsg.Add(shareMsg);
                break;
            case 532:
                ResponseBabaLoveMsg babaLoveMsg = new ResponseBabaLoveMsg();
                babaLoveMsg.setData(proto);
                babaLoveMsg.setActionId(tmpId);
                m_listRecMsg.Add(babaLoveMsg);
                break;
            case 533:
                ResponseMamaLoveMsg mamaLoveMsg = new ResponseMamaLoveMsg();
                mamaLoveMsg.setData(proto);
                mamaLoveMsg.setActionId(tmpId);
                m_listRecMsg.Add(mamaLoveMsg);
                break;
            case 534:
                ResponsePayOrderMsg payOrderMsg = new ResponsePayOrderMsg();
                payOrderMsg.setData(proto);
                payOrderMsg.setActionId(tmpId);
                m_listRecMsg.Add(payOrderMsg);
                break;
            case 535:
                ResponsePayResultMsg payResultMsg = new ResponsePayResultMsg();
                payResultMsg.setData(proto);
                payResultMsg.setActionId(tmpId);
                m_listRecMsg.Add(payResultMsg);
                break;
            case 536:
                ResponseWFTMsg wftMsg = new ResponseWFTMsg();
                wftMsg.setData(proto);
                wftMsg.setActionId(tmpId);
                m_listRecMsg.Add(wftMsg);
                break;
            case 537:
                ResponseBabaHFivePayMsg babaHFivePayMsg = new ResponseBabaHFivePayMsg();
                babaHFivePayMsg.setData(proto);
                babaHFivePayMsg.setActionId(tmpId);
                m_listRecMsg.Add(babaHFivePayMsg);
                break;
            case 540:
                ResponseBuyMoneyMsg buyMoneyMsg = new ResponseBuyMoneyMsg();
                buyMoneyMsg.setData(proto);
                buyMoneyMsg.setActionId(tmpId);
                m_listRecMsg.Add(buyMoneyMsg);
                break;
            case 542:
                ResponseShopBoxInfoMsg shopBoxInfoMsg = new ResponseShopBoxInfoMsg();
                shopBoxInfoMsg.setData(proto);
                shopBoxInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(shopBoxInfoMsg);
                break;
            case 543:
                ResponseShopBoxReciverMsg shopBoxReciverMsg = new ResponseShopBoxReciverMsg();
                shopBoxReciverMsg.setData(proto);
                shopBoxReciverMsg.setActionId(tmpId);
                m_listRecMsg.Add(shopBoxReciverMsg);
                break;
            case 550:
                ResponseBuyDiamondMsg buyDiamondMsg = new ResponseBuyDiamondMsg();
                buyDiamondMsg.setData(proto);
                buyDiamondMsg.setActionId(tmpId);
                m_listRecMsg.Add(buyDiamondMsg);
                break;
            case 590:
                ResponseBackpackInfoMsg backpackInfoMsg = new ResponseBackpackInfoMsg();
                backpackInfoMsg.setData(proto);
                backpackInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(backpackInfoMsg);
                break;
            case 610:
                ResponseSellPropMsg sellPropMsg = new ResponseSellPropMsg();
                sellPropMsg.setData(proto);
                sellPropMsg.setActionId(tmpId);
                m_listRecMsg.Add(sellPropMsg);
                break;
            case 630:
                ResponseUsePropMsg usePropMsg = new ResponseUsePropMsg();
                usePropMsg.setData(proto);
                usePropMsg.setActionId(tmpId);
                m_listRecMsg.Add(usePropMsg);
                break;
            case 638:
                ResponsePropPhoneMsg propPhoneMsg = new ResponsePropPhoneMsg();
                propPhoneMsg.setData(proto);
                propPhoneMsg.setActionId(tmpId);
                m_listRecMsg.Add(propPhoneMsg);
                break;
            case 650:
                ResponseSyntheticPropMsg syntheticPropMsg = new ResponseSyntheticPropMsg();
                syntheticPropMsg.setData(proto);
                syntheticPropMsg.setActionId(tmpId);
                m_listRecMsg.Add(syntheticPropMsg);
                break;
            case 660:
                ResponseEquipmentListMsg equipmentListMsg = new ResponseEquipmentListMsg();
                equipmentListMsg.setData(proto);
                equipmentListMsg.setActionId(tmpId);
                m_listRecMsg.Add(equipmentListMsg);
                break;
            case 670:
                ResponseEquipmentActionMsg equipmentActionMsg = new ResponseEquipmentActionMsg();
                equipmentActionMsg.setData(proto);
                equipmentActionMsg.setActionId(tmpId);
                m_listRecMsg.Add(equipmentActionMsg);
                break;
            case 680:
                ResponseEquipmentBuyMsg equipmentBuyMsg = new ResponseEquipmentBuyMsg();
                equipmentBuyMsg.setData(proto);
                equipmentBuyMsg.setActionId(tmpId);
                m_listRecMsg.Add(equipmentBuyMsg);
                break;
            case 690:
                ResponseEquipmentGetMsg equipmentGetMsg = new ResponseEquipmentGetMsg();
                equipmentGetMsg.setData(proto);
                equipmentGetMsg.setActionId(tmpId);
                m_listRecMsg.Add(equipmentGetMsg);
                break;
            case 700:
                ResponseDiamondBuyPropMsg diamondBuyPropMsg = new ResponseDiamondBuyPropMsg();
                diamondBuyPropMsg.setData(proto);
                diamondBuyPropMsg.setActionId(tmpId);
                m_listRecMsg.Add(diamondBuyPropMsg);
                break;
            case 710:
                ResponseFirstChargeMsg firstChargeMsg = new ResponseFirstChargeMsg();
                firstChargeMsg.setData(proto);
                firstChargeMsg.setActionId(tmpId);
                m_listRecMsg.Add(firstChargeMsg);
                break;
            case 720:
                ResponseEveryDayGifListtMsg everyDayGifListtMsg = new ResponseEveryDayGifListtMsg();
                everyDayGifListtMsg.setData(proto);
                everyDayGifListtMsg.setActionId(tmpId);
                m_listRecMsg.Add(everyDayGifListtMsg);
                break;
            case 725:
                ResponseEveryDayGiftBuyMsg everyDayGiftBuyMsg = new ResponseEveryDayGiftBuyMsg();
                everyDayGiftBuyMsg.setData(proto);
                everyDayGiftBuyMsg.setActionId(tmpId);
                m_listRecMsg.Add(everyDayGiftBuyMsg);
                break;
            case 731:
                ResponseMonthCardListMsg monthCardListMsg = new ResponseMonthCardListMsg();
                monthCardListMsg.setData(proto);
                monthCardListMsg.setActionId(tmpId);
                m_listRecMsg.Add(monthCardListMsg);
                break;
            case 732:
                ResponseMonthCardBuyMsg monthCardBuyMsg = new ResponseMonthCardBuyMsg();
                monthCardBuyMsg.setData(proto);
                monthCardBuyMsg.setActionId(tmpId);
                m_listRecMsg.Add(monthCardBuyMsg);
                break;
            case 738:
                ResponseMonthCardReceiveMsg monthCardReceiveMsg = new ResponseMonthCardReceiveMsg();
                monthCardReceiveMsg.setData(proto);
                monthCardReceiveMsg.setActionId(tmpId);
                m_listRecMsg.Add(monthCardReceiveMsg);
                break;
            case 740:
                ResponseLevelGiftListMsg levelGiftListMsg = new ResponseLevelGiftListMsg();
                levelGiftListMsg.setData(proto);
                levelGiftListMsg.setActionId(tmpId);
                m_listRecMsg.Add(levelGiftListMsg);
                break;
            case 745:
                ResponseLevelGiftReceiveMsg levelGiftReceiveMsg = new ResponseLevelGiftReceiveMsg();
                levelGiftReceiveMsg.setData(proto);
                levelGiftReceiveMsg.setActionId(tmpId);
                m_listRecMsg.Add(levelGiftReceiveMsg);
                break;
            case 748:
                ResponseMailInfoMsg mailInfoMsg = new ResponseMailInfoMsg();
                mailInfoMsg.setData(proto);
                mailInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(mailInfoMsg);
                break;
            case 749:
                ResponseMailDelectMsg mailDelectMsg = new ResponseMailDelectMsg();
                mailDelectMsg.setData(proto);
                mailDelectMsg.setActionId(tmpId);
                m_listRecMsg.Add(mailDelectMsg);
                break;
            case 750:
                ResponseMailReceiveMsg mailReceiveMsg = new ResponseMailReceiveMsg();
                mailReceiveMsg.setData(proto);
                mailReceiveMsg.setActionId(tmpId);
                m_listRecMsg.Add(mailReceiveMsg);
                break;
            case 751:
                ResponseMailReadMsg mailReadMsg = new ResponseMailReadMsg();
                mailReadMsg.setData(proto);
                mailReadMsg.setActionId(tmpId);
                m_listRecMsg.Add(mailReadMsg);
                break;
            case 752:
                ResponseMailHaveNewMsg mailHaveNewMsg = new ResponseMailHaveNewMsg();
                mailHaveNewMsg.setData(proto);
                mailHaveNewMsg.setActionId(tmpId);
                m_listRecMsg.Add(mailHaveNewMsg);
                break;
            case 754:
                ResponseNewTaskMsg newTaskMsg = new ResponseNewTaskMsg();
                newTaskMsg.setData(proto);
                newTaskMsg.setActionId(tmpId);
                m_listRecMsg.Add(newTaskMsg);
                break;
            case 755:
                ResponseNewTaskCompleteMsg newTaskCompleteMsg = new ResponseNewTaskCompleteMsg();
                newTaskCompleteMsg.setData(proto);
                newTaskCompleteMsg.setActionId(tmpId);
                m_listRecMsg.Add(newTaskCompleteMsg);
                break;
            case 757:
                ResponseSignInReceiveMsg signInReceiveMsg = new ResponseSignInReceiveMsg();
                signInReceiveMsg.setData(proto);
                signInReceiveMsg.setActionId(tmpId);
                m_listRecMsg.Add(signInReceiveMsg);
                break;
            case 758:
                ResponseSignInMsg signInMsg = new ResponseSignInMsg();
                signInMsg.setData(proto);
                signInMsg.setActionId(tmpId);
                m_listRecMsg.Add(signInMsg);
                break;
            case 760:
                ResponseHuafeiInfoMsg huafeiInfoMsg = new ResponseHuafeiInfoMsg();
                huafeiInfoMsg.setData(proto);
                huafeiInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(huafeiInfoMsg);
                break;
            case 761:
                ResponsePMDMsg pmdMsg = new ResponsePMDMsg();
                pmdMsg.setData(proto);
                pmdMsg.setActionId(tmpId);
                m_listRecMsg.Add(pmdMsg);
                break;
            case 762:
                ResponseUnlockRewardMsg unlockRewardMsg = new ResponseUnlockRewardMsg();
                unlockRewardMsg.setData(proto);
                unlockRewardMsg.setActionId(tmpId);
                m_listRecMsg.Add(unlockRewardMsg);
                break;
            case 763:
                ResponsePersonalDataMsg personalDataMsg = new ResponsePersonalDataMsg();
                personalDataMsg.setData(proto);
                personalDataMsg.setActionId(tmpId);
                m_listRecMsg.Add(personalDataMsg);
                break;
            case 764:
                ResponseNameChangeMsg nameChangeMsg = new ResponseNameChangeMsg();
                nameChangeMsg.setData(proto);
                nameChangeMsg.setActionId(tmpId);
                m_listRecMsg.Add(nameChangeMsg);
                break;
            case 765:
                ResponseSignatureMsg signatureMsg = new ResponseSignatureMsg();
                signatureMsg.setData(proto);
                signatureMsg.setActionId(tmpId);
                m_listRecMsg.Add(signatureMsg);
                break;
            case 767:
                ResponseSystemGongGaoMsg systemGongGaoMsg = new ResponseSystemGongGaoMsg();
                systemGongGaoMsg.setData(proto);
                systemGongGaoMsg.setActionId(tmpId);
                m_listRecMsg.Add(systemGongGaoMsg);
                break;
            case 768:
                ResponseMiningFreeMsg miningFreeMsg = new ResponseMiningFreeMsg();
                miningFreeMsg.setData(proto);
                miningFreeMsg.setActionId(tmpId);
                m_listRecMsg.Add(miningFreeMsg);
                break;
            case 769:
                ResponseMiningInfosMsg miningInfosMsg = new ResponseMiningInfosMsg();
                miningInfosMsg.setData(proto);
                miningInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(miningInfosMsg);
                break;
            case 770:
                ResponseMiningChargeMsg miningChargeMsg = new ResponseMiningChargeMsg();
                miningChargeMsg.setData(proto);
                miningChargeMsg.setActionId(tmpId);
                m_listRecMsg.Add(miningChargeMsg);
                break;
            case 771:
                ResponseNoviceGuildLotteryMsg noviceGuildLotteryMsg = new ResponseNoviceGuildLotteryMsg();
                noviceGuildLotteryMsg.setData(proto);
                noviceGuildLotteryMsg.setActionId(tmpId);
                m_listRecMsg.Add(noviceGuildLotteryMsg);
                break;
            case 772:
                ResponseNoviceGuildMsg noviceGuildMsg = new ResponseNoviceGuildMsg();
                noviceGuildMsg.setData(proto);
                noviceGuildMsg.setActionId(tmpId);
                m_listRecMsg.Add(noviceGuildMsg);
                break;
            case 773:
                ResponseRankListMsg rankListMsg = new ResponseRankListMsg();
                rankListMsg.setData(proto);
                rankListMsg.setActionId(tmpId);
                m_listRecMsg.Add(rankListMsg);
                break;
            case 774:
                ResponseEggInfosMsg eggInfosMsg = new ResponseEggInfosMsg();
                eggInfosMsg.setData(proto);
                eggInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(eggInfosMsg);
                break;
            case 775:
                ResponseEggHitMsg eggHitMsg = new ResponseEggHitMsg();
                eggHitMsg.setData(proto);
                eggHitMsg.setActionId(tmpId);
                m_listRecMsg.Add(eggHitMsg);
                break;
            case 776:
                ResponseEggBuyHammerMsg eggBuyHammerMsg = new ResponseEggBuyHammerMsg();
                eggBuyHammerMsg.setData(proto);
                eggBuyHammerMsg.setActionId(tmpId);
                m_listRecMsg.Add(eggBuyHammerMsg);
                break;
            case 778:
                ResponseAlmsInfoMsg almsInfoMsg = new ResponseAlmsInfoMsg();
                almsInfoMsg.setData(proto);
                almsInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(almsInfoMsg);
                break;
            case 779:
                ResponseGetAlmsMsg getAlmsMsg = new ResponseGetAlmsMsg();
                getAlmsMsg.setData(proto);
                getAlmsMsg.setActionId(tmpId);
                m_listRecMsg.Add(getAlmsMsg);
                break;
            // 7.8跳转房间
            case 781:
                ResponseEnterRoomResultMsg enterRoomResultMsg = new ResponseEnterRoomResultMsg();
                enterRoomResultMsg.setData(proto);
                enterRoomResultMsg.setActionId(tmpId);
                m_listRecMsg.Add(enterRoomResultMsg);
                break;
            case 785:
                ResponseLeaveRoomResultMsg leaveRoomResultMsg = new ResponseLeaveRoomResultMsg();
                leaveRoomResultMsg.setData(proto);
                leaveRoomResultMsg.setActionId(tmpId);
                m_listRecMsg.Add(leaveRoomResultMsg);
                break;
            case 786:
                ResponseCanEnterRoomMsg canEnterRoomMsg = new ResponseCanEnterRoomMsg();
                canEnterRoomMsg.setData(proto);
                canEnterRoomMsg.setActionId(tmpId);
                m_listRecMsg.Add(canEnterRoomMsg);
                break;
            case 801:
                ResponseRoomInfoMsg roomInfoMsg801 = new ResponseRoomInfoMsg();
                roomInfoMsg801.setData(proto);
                roomInfoMsg801.setActionId(tmpId);
                m_listRecMsg.Add(roomInfoMsg801);
                break;
            // Id 802 uses the plural ResponseRoomInfosMsg, a different class from the
            // ResponseRoomInfoMsg shared by 801 and 806.
            case 802:
                ResponseRoomInfosMsg roomInfosMsg = new ResponseRoomInfosMsg();
                roomInfosMsg.setData(proto);
                roomInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(roomInfosMsg);
                break;
            case 806:
                // Ids 801 and 806 share ResponseRoomInfoMsg and are told apart by their action id;
                // setData reads only m_801_toc, so the fields of m_806_toc are copied here.
                ResponseRoomInfoMsg roomInfoMsg806 = new ResponseRoomInfoMsg();
                MyProto.m_806_toc R806 = (MyProto.m_806_toc)proto;
                roomInfoMsg806.setRoomId(R806.room_id);
                roomInfoMsg806.setRoomType(R806.room_type);
                roomInfoMsg806.setRoomName(R806.room_name);
                roomInfoMsg806.setActionId(tmpId);
                m_listRecMsg.Add(roomInfoMsg806);
                break;
            case 809:
                ResponseKickRoomSeatMsg kickRoomSeatMsg = new ResponseKickRoomSeatMsg();
                kickRoomSeatMsg.setData(proto);
                kickRoomSeatMsg.setActionId(tmpId);
                m_listRecMsg.Add(kickRoomSeatMsg);
                break;
            case 810:
                ResponseKickOutMsg kickOutMsg = new ResponseKickOutMsg();
                kickOutMsg.setData(proto);
                kickOutMsg.setActionId(tmpId);
                m_listRecMsg.Add(kickOutMsg);
                break;
            case 1030:
                ResponseTableInfoMsg tableInfoMsg = new ResponseTableInfoMsg();
                tableInfoMsg.setData(proto);
                tableInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(tableInfoMsg);
                break;
            case 1034:
                ResponseSeatInfosMsg seatInfosMsg = new ResponseSeatInfosMsg();
                seatInfosMsg.setData(proto);
                seatInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(seatInfosMsg);
                break;
            case 1080:
                ResponseSeatInfoMsg seatInfoMsg = new ResponseSeatInfoMsg();
                seatInfoMsg.setData(proto);
                seatInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(seatInfoMsg);
                break;
            case 1082:
                ResponseSeatInfoListMsg seatInfoListMsg = new ResponseSeatInfoListMsg();
                seatInfoListMsg.setData(proto);
                seatInfoListMsg.setActionId(tmpId);
                m_listRecMsg.Add(seatInfoListMsg);
                break;
            case 1089:
                ResponseEnterSeatResultMsg enterSeatResultMsg = new ResponseEnterSeatResultMsg();
                enterSeatResultMsg.setData(proto);
                enterSeatResultMsg.setActionId(tmpId);
                m_listRecMsg.Add(enterSeatResultMsg);
                break;
            case 1092:
                ResponseLeaveSeatResultMsg leaveSeatResultMsg = new ResponseLeaveSeatResultMsg();
                leaveSeatResultMsg.setData(proto);
                leaveSeatResultMsg.setActionId(tmpId);
                m_listRecMsg.Add(leaveSeatResultMsg);
                break;
            case 1105:
                ResponseEnterTableMsg enterTableMsg = new ResponseEnterTableMsg();
                enterTableMsg.setData(proto);
                enterTableMsg.setActionId(tmpId);
                m_listRecMsg.Add(enterTableMsg);
                break;
            case 1130:
                ResponseUpdataAllSeatMsg updataAllSeatMsg = new ResponseUpdataAllSeatMsg();
                updataAllSeatMsg.setData(proto);
                updataAllSeatMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataAllSeatMsg);
                break;
            case 1132:
                ResponseUpdataLvMsg updataLvMsg = new ResponseUpdataLvMsg();
                updataLvMsg.setData(proto);
                updataLvMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataLvMsg);
                break;
            case 1133:
                ResponseUpdataVipLvMsg updataVipLvMsg = new ResponseUpdataVipLvMsg();
                updataVipLvMsg.setData(proto);
                updataVipLvMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataVipLvMsg);
                break;
            case 1134:
                ResponseUpdataExpMsg updataExpMsg = new ResponseUpdataExpMsg();
                updataExpMsg.setData(proto);
                updataExpMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataExpMsg);
                break;
            case 1135:
                ResponseUpdataGoldMsg updataGoldMsg = new ResponseUpdataGoldMsg();
                updataGoldMsg.setData(proto);
                updataGoldMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataGoldMsg);
                break;
            case 1136:
                ResponseUpdataLotteryMsg updataLotteryMsg = new ResponseUpdataLotteryMsg();
                updataLotteryMsg.setData(proto);
                updataLotteryMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataLotteryMsg);
                break;
            case 1137:
                ResponseDiamondUpdataMsg diamondUpdataMsg = new ResponseDiamondUpdataMsg();
                diamondUpdataMsg.setData(proto);
                diamondUpdataMsg.setActionId(tmpId);
                m_listRecMsg.Add(diamondUpdataMsg);
                break;
            #endregion
            #region 夺宝消息
            case 1400:
                ResponseDuobaoGoodsListMsg duobaoGoodsListMsg = new ResponseDuobaoGoodsListMsg();
                duobaoGoodsListMsg.setData(proto);
                duobaoGoodsListMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoGoodsListMsg);
                break;
            case 1401:
                ResponseDuobaoCountdownMsg duobaoCountdownMsg = new ResponseDuobaoCountdownMsg();
                duobaoCountdownMsg.setData(proto);
                duobaoCountdownMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoCountdownMsg);
                break;
            case 1402:
                ResponseDuobaoJoiningMsg duobaoJoiningMsg = new ResponseDuobaoJoiningMsg();
                duobaoJoiningMsg.setData(proto);
                duobaoJoiningMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoJoiningMsg);
                break;
            case 1403:
                ResponseDuobaoLotteryResultmsg duobaoLotteryResultMsg = new ResponseDuobaoLotteryResultmsg();
                duobaoLotteryResultMsg.setData(proto);
                duobaoLotteryResultMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoLotteryResultMsg);
                break;
            case 1404:
                ResponseDuobaoWinRecordMsg duobaoWinRecordMsg = new ResponseDuobaoWinRecordMsg();
                duobaoWinRecordMsg.setData(proto);
                duobaoWinRecordMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoWinRecordMsg);
                break;
            case 1405:
                ResponseDuobaoExchangeRecordMsg duobaoExchangeRecordMsg = new ResponseDuobaoExchangeRecordMsg();
                duobaoExchangeRecordMsg.setData(proto);
                duobaoExchangeRecordMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoExchangeRecordMsg);
                break;
            case 1406:
                ResponseDuobaoAddressMsg duobaoAddressMsg = new ResponseDuobaoAddressMsg();
                duobaoAddressMsg.setData(proto);
                duobaoAddressMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoAddressMsg);
                break;
            case 1407:
                ResponseDuobaoUpdataAddressMsg duobaoUpdataAddressMsg = new ResponseDuobaoUpdataAddressMsg();
                duobaoUpdataAddressMsg.setData(proto);
                duobaoUpdataAddressMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoUpdataAddressMsg);
                break;
            case 1408:
                ResponseDuobaoGoodsDetailMsg duobaoGoodsDetailMsg = new ResponseDuobaoGoodsDetailMsg();
                duobaoGoodsDetailMsg.setData(proto);
                duobaoGoodsDetailMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoGoodsDetailMsg);
                break;
            case 1409:
                ResponseDuobaoJoinMsg duobaoJoinMsg = new ResponseDuobaoJoinMsg();
                duobaoJoinMsg.setData(proto);
                duobaoJoinMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoJoinMsg);
                break;
            case 1410:
                ResponseDuobaoBaoweiMsg duobaoBaoweiMsg = new ResponseDuobaoBaoweiMsg();
                duobaoBaoweiMsg.setData(proto);
                duobaoBaoweiMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoBaoweiMsg);
                break;
            case 1411:
                ResponseDuobaoExchangeMsg duobaoExchangeMsg = new ResponseDuobaoExchangeMsg();
                duobaoExchangeMsg.setData(proto);
                duobaoExchangeMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoExchangeMsg);
                break;
            case 1412:
                ResponseDuobaoRefreshGoodsListMsg duobaoRefreshGoodsListMsg = new ResponseDuobaoRefreshGoodsListMsg();
                duobaoRefreshGoodsListMsg.setData(proto);
                duobaoRefreshGoodsListMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoRefreshGoodsListMsg);
                break;
            case 1413:
                ResponseDuobaoRefreshGoodsDetailMsg duobaoRefreshGoodsDetailMsg = new ResponseDuobaoRefreshGoodsDetailMsg();
                duobaoRefreshGoodsDetailMsg.setData(proto);
                duobaoRefreshGoodsDetailMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoRefreshGoodsDetailMsg);
                break;
            case 1415:
                ResponseDuobaoLookNumMsg duobaoLookNumMsg = new ResponseDuobaoLookNumMsg();
                duobaoLookNumMsg.setData(proto);
                duobaoLookNumMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoLookNumMsg);
                break;
            case 1420:
                ResponseDuobaoErrorTipMsg duobaoErrorTipMsg = new ResponseDuobaoErrorTipMsg();
                duobaoErrorTipMsg.setData(proto);
                duobaoErrorTipMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoErrorTipMsg);
                break;
            case 1421:
                ResponseDuobaoWangqiMsg duobaoWangqiMsg = new ResponseDuobaoWangqiMsg();
                duobaoWangqiMsg.setData(proto);
                duobaoWangqiMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoWangqiMsg);
                break;
            case 1422:
                ResponseDuobaoBindPhoneStateMsg duobaoBindPhoneStateMsg = new ResponseDuobaoBindPhoneStateMsg();
                duobaoBindPhoneStateMsg.setData(proto);
                duobaoBindPhoneStateMsg.setActionId(tmpId);
                m_listRecMsg.Add(duobaoBindPhoneStateMsg);
                break;
            #endregion
            #region 游戏
            //场景/渔群
            case 10000:
                // Game-state and fish messages follow the same pattern as above. They can arrive
                // in bursts, and the cap of 19 per even frame in Update then spreads them over
                // several frames in arrival order.
                ResponseGameStateMsg gameStateMsg = new ResponseGameStateMsg();
                gameStateMsg.setData(proto);
                gameStateMsg.setActionId(tmpId);
                m_listRecMsg.Add(gameStateMsg);
                break;
            case 10001:
                ResponseFishInfoMsg fishInfoMsg = new ResponseFishInfoMsg();
                fishInfoMsg.setData(proto);
                fishInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(fishInfoMsg);
                break;
            case 10002:
                ResponseFishInfosMsg fishInfosMsg = new ResponseFishInfosMsg();
                fishInfosMsg.setData(proto);
                fishInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(fishInfosMsg);
                break;
            case 10003:
                ResponseShootBulletMsg shootBulletMsg = new ResponseShootBulletMsg();
                shootBulletMsg.setData(proto);
                shootBulletMsg.setActionId(tmpId);
                m_listRecMsg.Add(shootBulletMsg);
                break;
            case 10004:
                ResponseDestroyBulletMsg destroyBulletMsg = new ResponseDestroyBulletMsg();
                destroyBulletMsg.setData(proto);
                destroyBulletMsg.setActionId(tmpId);
                m_listRecMsg.Add(destroyBulletMsg);
                break;
            case 10005:
                ResponseShootFailMsg shootFailMsg = new ResponseShootFailMsg();
                shootFailMsg.setData(proto);
                shootFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(shootFailMsg);
                break;
            case 10006:
                ResponseBulletHitMsg bulletHitMsg = new ResponseBulletHitMsg();
                bulletHitMsg.setData(proto);
                bulletHitMsg.setActionId(tmpId);
                m_listRecMsg.Add(bulletHitMsg);
                break;
            case 10007:
                ResponseFishDeadMsg fishDeadMsg = new ResponseFishDeadMsg();
                fishDeadMsg.setData(proto);
                fishDeadMsg.setActionId(tmpId);
                m_listRecMsg.Add(fishDeadMsg);
                break;
            //技能
            case 10008:
                ResponseGunInfoMsg gunInfoMsg = new ResponseGunInfoMsg();
                gunInfoMsg.setData(proto);
                gunInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(gunInfoMsg);
                break;
            case 10009:
                ResponseGunInfosMsg gunInfosMsg = new ResponseGunInfosMsg();
                gunInfosMsg.setData(proto);
                gunInfosMsg.setActionId(tmpId);
                m_listRecMsg.Add(gunInfosMsg);
                break;
            case 10010:
                ResponseSenceMsg senceMsg = new ResponseSenceMsg();
                senceMsg.setData(proto);
                senceMsg.setActionId(tmpId);
                m_listRecMsg.Add(senceMsg);
                break;
            case 10012:
                ResponseSpecialGunMsg specialGunMsg = new ResponseSpecialGunMsg();
                specialGunMsg.setData(proto);
                specialGunMsg.setActionId(tmpId);
                m_listRecMsg.Add(specialGunMsg);
                break;
            case 10013:
                ResponseIceSkillMsg iceSkillMsg = new ResponseIceSkillMsg();
                iceSkillMsg.setData(proto);
                iceSkillMsg.setActionId(tmpId);
                m_listRecMsg.Add(iceSkillMsg);
                break;
            case 10015:
                ResponseDoubleDamageMsg doubleDamageMsg = new ResponseDoubleDamageMsg();
                doubleDamageMsg.setData(proto);
                doubleDamageMsg.setActionId(tmpId);
                m_listRecMsg.Add(doubleDamageMsg);
                break;
            case 10016:
                ResponseChangeGunFailMsg changeGunFailMsg = new ResponseChangeGunFailMsg();
                changeGunFailMsg.setData(proto);
                changeGunFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(changeGunFailMsg);
                break;
            case 10020:
                ResponseUnlockGunLvSucMsg unlockGunLvSucMsg = new ResponseUnlockGunLvSucMsg();
                unlockGunLvSucMsg.setData(proto);
                unlockGunLvSucMsg.setActionId(tmpId);
                m_listRecMsg.Add(unlockGunLvSucMsg);
                break;
            case 10021:
                ResponseUnlockGunLvFailMsg unlockGunLvFailMsg = new ResponseUnlockGunLvFailMsg();
                unlockGunLvFailMsg.setData(proto);
                unlockGunLvFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(unlockGunLvFailMsg);
                break;
            case 10022:
                ResponseUnlockMinGunSucMsg unlockMinGunSucMsg = new ResponseUnlockMinGunSucMsg();
                unlockMinGunSucMsg.setData(proto);
                unlockMinGunSucMsg.setActionId(tmpId);
                m_listRecMsg.Add(unlockMinGunSucMsg);
                break;
            case 10023:
                ResponseUnlockMinGunFailMsg unlockMinGunFailMsg = new ResponseUnlockMinGunFailMsg();
                unlockMinGunFailMsg.setData(proto);
                unlockMinGunFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(unlockMinGunFailMsg);
                break;
            case 10024:
                ResponseUnlockGunLvInfoMsg unlockGunLvInfoMsg = new ResponseUnlockGunLvInfoMsg();
                unlockGunLvInfoMsg.setData(proto);
                unlockGunLvInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(unlockGunLvInfoMsg);
                break;
            case 10025:
                ResponseUpdataGunLvMsg updataGunLvMsg = new ResponseUpdataGunLvMsg();
                updataGunLvMsg.setData(proto);
                updataGunLvMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataGunLvMsg);
                break;
            case 10026:
                ResponseUpdataGunLvFailMsg updataGunLvFailMsg = new ResponseUpdataGunLvFailMsg();
                updataGunLvFailMsg.setData(proto);
                updataGunLvFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(updataGunLvFailMsg);
                break;
            case 10027:
                ResponseLotteryInfoMsg lotteryInfoMsg = new ResponseLotteryInfoMsg();
                lotteryInfoMsg.setData(proto);
                lotteryInfoMsg.setActionId(tmpId);
                m_listRecMsg.Add(lotteryInfoMsg);
                break;
            case 10028:
                ResponseLotterySucMsg lotterySucMsg = new ResponseLotterySucMsg();
                lotterySucMsg.setData(proto);
                lotterySucMsg.setActionId(tmpId);
                m_listRecMsg.Add(lotterySucMsg);
                break;
            case 10029:
                ResponseLotteryFailMsg lotteryFailMsg = new ResponseLotteryFailMsg();
                lotteryFailMsg.setData(proto);
                lotteryFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(lotteryFailMsg);
                break;
            case 10030:
                ResponseUsePropCardSucMsg usePropCardSucMsg = new ResponseUsePropCardSucMsg();
                usePropCardSucMsg.setData(proto);
                usePropCardSucMsg.setActionId(tmpId);
                m_listRecMsg.Add(usePropCardSucMsg);
                break;
            case 10031:
                ResponseUsePropCardFailMsg usePropCardFailMsg = new ResponseUsePropCardFailMsg();
                usePropCardFailMsg.setData(proto);
                usePropCardFailMsg.setActionId(tmpId);
                m_listRecMsg.Add(usePropCardFailMsg);
                break;
            case 10032:
                ResponseFullScreenIceMsg fullScreenIceMsg = new ResponseFullScreenIceMsg();
                fullScreenIceMsg.setData(proto);
                fullScreenIceMsg.setActionId(tmpId);
                m_listRecMsg.Add(fullScreenIceMsg);
                break;
            case 10033:
                ResponseReleaseIceMsg releaseIceMsg = new ResponseReleaseIceMsg();
                releaseIceMsg.setData(proto);
                releaseIceMsg.setActionId(tmpId);
                m_listRecMsg.Add(releaseIceMsg);
                break;
            case 10035:
                ResponseChangeSceneMsg changeSceneMsg = new ResponseChangeSceneMsg();
                changeSceneMsg.setData(proto);
                changeSceneMsg.setActionId(tmpId);
                m_listRecMsg.Add(changeSceneMsg);
                break;
            case 10037:
                ResponsePropCardMsg propCardMsg = new ResponsePropCardMsg();
                propCardMsg.setData(proto);
                propCardMsg.setActionId(tmpId);
                m_listRecMsg.Add(propCardMsg);
                break;
            case 10038:
                ResponseAutoShootMsg autoShootMsg = new ResponseAutoShootMsg();
                autoShootMsg.setData(proto);
                autoShootMsg.setActionId(tmpId);
                m_listRecMsg.Add(autoShootMsg);
                break;
            case 10039:
                ResponseBitFishDropJQMsg bitFishDropJQMsg = new ResponseBitFishDropJQMsg();
                bitFishDropJQMsg.setData(proto);
                bitFishDropJQMsg.setActionId(tmpId);
                m_listRecMsg.Add(bitFishDropJQMsg);
                break;
            case 10040:
                ResponseReConnectFishDeadMsg reConnectFishDeadMsg = new ResponseReConnectFishDeadMsg();
                reConnectFishDeadMsg.setData(proto);
                reConnectFishDeadMsg.setActionId(tmpId);
                m_listRecMsg.Add(reConnectFishDeadMsg);
                break;
            #endregion
            // This case sits after the region end but is handled exactly like the cases above.
            case 10041:
                ResponseLotteryOpenMsg lotteryOpenMsg = new ResponseLotteryOpenMsg();
                lotteryOpenMsg.setData(proto);
                lotteryOpenMsg.setActionId(tmpId);
                m_listRecMsg.Add(lotteryOpenMsg);
                break;
            // Unknown ids are discarded: nothing is queued, and the only trace is the log line at
            // the top of recMsg.
            default:
                break;
        }
    }

    //发送数据
    public void sendMsg(RequestMsgBase requestBase)
    {
        // Only queues the request. Sending waits for an even frame with a live connection, so
        // callers cannot assume the request has left when this returns.
        MyDebug.LogError("sendMsg:" + requestBase.getActionId());
        // Requests leave in the order they were queued, including requests queued by handlers
        // during dispatch.
        m_listSedMsg.Add(requestBase);
    }

    //注册响应方法
    public bool RegParseFun(ParseCommand parse_fun, int actionId)
    {
        // Removing and then setting gives the same result as a plain indexer assignment. Either
        // way the newest handler wins, and the method returns true in every case.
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
            // The null assignment is followed at once by Remove, so afterwards the id simply has
            // no entry. Ids that were never registered are ignored.
            m_parser[actionId] = null;
            m_parser.Remove(actionId);
        }
    }

    private bool canReconnect()
    {
        bool result = false;
        // Reconnect is allowed only outside scene index 0 and before a logout. HeartLoop runs only
        // at index 1, so when it triggers a reconnect the outcome depends on m_isLogout alone.
        if (m_sceneInd != 0
            && !m_isLogout
            )
        {
            result = true;
        }
        return result;
    }

    public void ReConnect()
    {
        // When reconnecting is not allowed, the login error view is shown and no state changes.
        if (!canReconnect())
        {
            LoginView.loginError();
            return;
        }
        // A call during a running reconnect does nothing, so repeated triggers from HeartLoop do
        // not restart the connection.
        if (m_IsReconnect)
        { 
            return;
        }
        // The queues are emptied before NetManager reconnects, so no leftover request goes out on
        // the new connection ahead of the reconnect request queued below.
        clear();
        NetManager.Instance.ReConnect();
        // Set before the request is built, so HeartLoop starts counting the reconnect window on
        // its next tick. Only Reset clears it.
        m_IsReconnect = true;
        // The identity fields come from UserBaseInfoControl, so whatever earlier login stored
        // there, including the WeChat token and the QuickSDK uid, is sent again.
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
        // Like any request, this leaves only from Update once NetManager reports a connection.
        // Because clear() just ran, it is first in line.
        Instance.sendMsg(tmpMsg);
        // The reconnect loading dialog is shown only when the current scene tag is 4; elsewhere
        // the reconnect runs without it.
        if (SceneManager.Instance.SceneTag == 4)
        {
            PopDialogControl.Instance.startReconnectLoading();
        }
    }

    public void goToLoginTip(string tip)
    {
        // Both dialog callbacks do the same thing: end the running game if a MainGameControl
        // exists, then load the scene named login. Either button leads back to login.
        PopDialogControl.Instance.popTipsDialog(tip,
            delegate ()
            {
                // Uses Unity's object truth test, so the quit step is skipped when no game
                // controller is alive.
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

    public void Reset()
    {
        // Returns the heartbeat and reconnect state to its starting values, refilling m_LiftNum to
        // a fixed 5 rather than to m_LiftNumMax. m_isLogout, m_HeartTimes and m_sceneInd keep
        // their values, so a logout set by HeartLoop survives this method.
        NetManager.Instance.m_isBackLogin = false;
        m_LiftNum = 5;
        m_HeartCount = 0;
        m_HeartSendIndex = 0;
        // Clearing this ends the timeout count in HeartLoop and lets ReConnect run again.
        m_IsReconnect = false;
        m_ReconnectTime = 0;
    }

    public void ConnectTimeOut()
    {
        try
        {
            // When the connection attempt has not succeeded, the next gateway index is selected
            // before NetManager's disconnect handling runs, so the following attempt can use
            // another entry of the gateway list.
            if (!NetManager.Instance.IsConnected())
            {
                AppConst.gGateWayListInd++;
                NetManager.Instance.OnDisConnect();
            }
        }
        catch (Exception e)
        {
            // If checking the connection throws, the disconnect still runs but the gateway index
            // is not advanced.
            NetManager.Instance.OnDisConnect();
        }
    }

    public void startQuickSdkLogin()
    {
        quicksdk.QuickSDK.getInstance().login();
    }

    public void QuickSdkLoginCallBack(string token, string uid)
    {
        // The queues are emptied and a connection is requested before the login request is queued,
        // so this request is the first to go out once connected.
        clear();
        checkInit();
        RequsetQuickLoginMsg tmpMsg = new RequsetQuickLoginMsg();
        tmpMsg.Machine_code = SystemInfo.deviceUniqueIdentifier;
        // The channel id is fixed text followed by the SDK's channel type, while Str_channel_code
        // carries the channel type alone.
        tmpMsg.Channel_id = "Android_QuickSdk_" + quicksdk.QuickSDK.getInstance().channelType();
        tmpMsg.Str_token = token;
        tmpMsg.Str_product_code = "YOUR_QUICKSDK_PRODUCT_CODE";
        tmpMsg.Str_uid = uid;
        tmpMsg.Str_channel_code = quicksdk.QuickSDK.getInstance().channelType().ToString();
        tmpMsg.setData();
        Instance.sendMsg(tmpMsg);
        // Stored as the channel type, an underscore and the uid; a channel type of 8 and a uid of
        // u1 give 8_u1. ReConnect later sends this value as Quick_sdk_num.
        UserBaseInfoControl.Instance.setQuickUid(quicksdk.QuickSDK.getInstance().channelType() + "_" + uid);
    }

    public void startLogin()
    {
        clear();
        checkInit();

        // The stored WeChat values are cleared so that a later ReConnect does not send them for
        // this login.
        UserBaseInfoControl.Instance.setWeChatNum(string.Empty);
        UserBaseInfoControl.Instance.setWechatToken(string.Empty);
        // The register request goes out with empty phone, WeChat, QQ and account fields; only the
        // channel, machine code and optional IMEI identify the device.
        RequestRegisterMsg tmpMsg = new RequestRegisterMsg();        
        tmpMsg.setChannelId(AppConst.channel_id);
        tmpMsg.setMachineCode(SystemInfo.deviceUniqueIdentifier);
        tmpMsg.setPhoneNum(string.Empty);
        tmpMsg.setWeChatNum(string.Empty);
        tmpMsg.setQQNum(string.Empty);
        tmpMsg.setAccount(string.Empty);        
        tmpMsg.setPasswordMd5("123");
        // The IMEI is sent only when it is known, and only as the MD5 hash computed by
        // Engine.SystemManager.
        if (!string.IsNullOrEmpty(UserBaseInfoControl.Instance.getIMEI()))
        {
            tmpMsg.Imei_id = Engine.SystemManager.EncryptByMD5(UserBaseInfoControl.Instance.getIMEI());
        }
        // Random.Range with int arguments excludes the upper bound, so the portrait id is 1, 2 or
        // 3.
        tmpMsg.setPortraitId(UnityEngine.Random.Range(1, 4));
        tmpMsg.setData();
        // Queued behind nothing, since clear() ran at the start of this method.
        Instance.sendMsg(tmpMsg);
    }

    public void startLoginWeChat(string code)
    {
        // Unlike the other login paths, this method does not call clear(), so requests already
        // queued are still sent ahead of this one.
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
        // Incremented before use, so heartbeats carry 1, 2, 3 and so on since the last Reset. The
        // player id is always 0.
        m_HeartSendIndex += 1;
        RequestHeartbeatMsg HB = new RequestHeartbeatMsg();
        HB.setPlayerId(0);
        HB.setIndex(m_HeartSendIndex);
        HB.setData();
        sendMsg(HB);
    }

    private void HeartLoop()
    {
        // Outside scene index 1 the loop does nothing at all, and m_HeartCount does not advance
        // either.
        if (m_sceneInd == 1)
        {
            if (m_IsReconnect)
            {
                m_ReconnectTime++;
                // A long divided by a float gives a float. With the defaults, 20 / 1 gives 20
                // ticks, and the limit follows m_HeartLoopDis if it changes.
                m_HeartTimes = m_ReconnectTimeMax/m_HeartLoopDis;
                // Once the limit is reached, this block runs again on every later tick, closing
                // again each time, until Reset clears m_IsReconnect.
                if (m_ReconnectTime >= m_HeartTimes)
                {
                    NetManager.Instance.m_isBackLogin = true;
                    NetManager.Instance.m_isNeedConnect = false;
                    // Marks the session as logged out, so any further ReConnect call shows the
                    // login error instead.
                    m_isLogout = true;
                    NetManager.Instance.SendClose();
                }
            }

            // Even ticks send and odd ticks check. With a 1-second interval, heartbeats go out at
            // counts 0, 2 and 4, and their replies are looked for one second later at counts 1, 3
            // and 5.
            if (m_HeartCount % 2 == 0)
            {
                sendHeart();
            }
            else
            {
                // Any number of pending replies counts as one successful check. All of them are
                // drained, and each one refills m_LiftNum.
                if (m_heartRecMsg.Count > 0)
                {
                    // The entry is removed even when handling it throws, so one bad reply cannot
                    // hold the loop on itself.
                    while(m_heartRecMsg.Count > 0)
                    {
                        try
                        {
                            if (m_heartRecMsg[0] != null)
                            {
                                // Each reply's info value is passed on, but only its arrival
                                // changes state.
                                HeartRec(m_heartRecMsg[0].getInfo());
                            }
                        }
                        catch (Exception e)
                        {
                        }
                        m_heartRecMsg.RemoveAt(0);
                    }
                }
                else
                {
                    // A check with no reply costs one life. Starting from 5, misses at counts 1,
                    // 3, 5, 7 and 9 bring it to 0, about ten seconds without a reply, and the
                    // check below then calls ReConnect. The value is not clamped at zero, so it
                    // keeps falling during a reconnect.
                    m_LiftNum--;
                    if (GameMainView.Instance)
                    {
                        GameMainView.Instance.setWifiLogoLv(m_LiftNum);
                    }
                }
            }
            // Incremented after the parity test, so the next tick performs the other step.
            m_HeartCount++;
            // A reconnect starts only when the lives are used up, NetManager is not already
            // returning to login, and no reconnect is running. The last condition repeats
            // ReConnect's own guard.
            if (m_LiftNum <= 0 && !NetManager.Instance.m_isBackLogin && !m_IsReconnect)
            {
                ReConnect();
            }
        }
    }

    private void HeartRec(long index)
    {
        // Any reply refills the lives to m_LiftNumMax and shows the full level on the wifi
        // indicator when the game view exists.
        m_LiftNum = m_LiftNumMax;
        if (GameMainView.Instance)
        {
            GameMainView.Instance.setWifiLogoLv(m_LiftNum);
        }
    }
}
