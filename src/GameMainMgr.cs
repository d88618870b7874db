/*
 * Routes server messages for the room, desk and in-game layers into client state, UI calls and
 * game events, and also supplies small coordinate and gun-config helpers. RegParseFun binds each
 * action id to one of three handlers on NetworkMsgManager, and DetachParseFun unbinds the same
 * ids, so the two lists must change together. Each handler switches on the action id and casts the
 * message to its concrete response type. It then either calls UserInfoMgr, UI controls and scene
 * loads directly, or copies fields into CMD_* payloads and raises them through Engine.EventsMgr.
 * State shared between messages lives on the lazily created singleton: the scene flags set by
 * 10010, and the per-user weapon dictionary that 10008 and 10009 use to suppress repeated install
 * events, which 1089 and Clear empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameMainMgr
{

    /// <summary>
    /// Backing field for Instance. It stays null until Instance is first read, and nothing in this
    /// class sets it back to null afterwards.
    /// </summary>
    private static GameMainMgr m_instance;

    public bool m_bFirstRequesSence = false;  //是否第一次请求场景
    public int m_curSceneID;
    /// <summary>
    /// Within this class the flag is only ever assigned false, in Clear. 10010 sets the other two
    /// scene flags but not this one.
    /// </summary>
    public bool m_bInitGameSence = false;//是否已经初始过场景
    public bool m_bReceiveSenceData = false;//是否收到了场景数据
    /// <summary>
    /// Element 0 is (0,0) and elements 1 to 4 hold four further points. This array and
    /// m_minbulletStartPoints start with equal values but are separate array objects, so writing
    /// into one leaves the other unchanged.
    /// </summary>
    public UnityEngine.Vector2[] m_bulletStartPoints = new Vector2[]{
        new Vector2(0,0),
        new Vector2(355f,51f),
        new Vector2(1085f,51f),
        new Vector2(355f,849f),
        new Vector2(1085f,849f)
    };

    public UnityEngine.Vector2[] m_minbulletStartPoints = new Vector2[]{
        new UnityEngine.Vector2(0,0),
        new UnityEngine.Vector2(355f,51f),
        new UnityEngine.Vector2(1085f,51f),
        new UnityEngine.Vector2(355f,849f),
        new UnityEngine.Vector2(1085f,849f)
    };

    public bool m_bShowUserName = true;//是否显示玩家名称
    public GunLvDataDefine m_gunLvConfig = new GunLvDataDefine();
    public bool m_IsQuitGame = false;

    public CMD_S_ChangeEquipResult m_curEquipInfo = new CMD_S_ChangeEquipResult();
    /// <summary>
    /// Keyed by user id. Each entry records the current weapon id and type and the previous ones.
    /// 10008 and 10009 read it to drop repeated gun messages naming the same weapon, and 10012 uses
    /// membership as its gate. Clear and the local player's 1089 seat result both empty it, so that
    /// the next gun messages for every user count as first sightings.
    /// </summary>
    public Dictionary<int, UserWeaponInfo> m_dicAllUserWeaponInfo = new Dictionary<int, UserWeaponInfo>();

    /// <summary>
    /// The constructor is public, so separate instances can be created beside the singleton. Such
    /// instances have their own flags and weapon dictionary and see nothing stored on Instance.
    /// </summary>
    public GameMainMgr()
    {

    }

    /// <summary>
    /// The first read builds the object and every later read returns that same object, so all
    /// handlers registered through it share one set of flags and one weapon dictionary.
    /// </summary>
    public static GameMainMgr Instance
    {
        get
        {
            if (m_instance == null)
            {
                m_instance = new GameMainMgr();
            }

            return m_instance;
        }
    }

    /// <summary>
    /// Resets the per-scene state: all three scene flags go back to false and every weapon entry is
    /// removed, so the next 10008 or 10009 for any user takes the new-entry path and raises
    /// GAME_USER_INSTALL_GUN. m_curSceneID, m_IsQuitGame, m_curEquipInfo and m_gunLvConfig keep
    /// their values.
    /// </summary>
    public void Clear()
    {
        this.m_bReceiveSenceData = false;
        this.m_bInitGameSence = false;
        this.m_bFirstRequesSence = false;
        m_dicAllUserWeaponInfo.Clear();
    }

    /// <summary>
    /// Binds each action id to one handler on NetworkMsgManager: the 7xx and 80x ids go to
    /// HandleRoomMain, the 10xx and 11xx ids to HandleDeskMain, and the 100xx ids to
    /// HandleGameMain. A new message needs three things: a line here, a matching case in the chosen
    /// handler, and a matching line in DetachParseFun.
    /// </summary>
    public void RegParseFun()
    {
        // The handlers cast by id, so each id must arrive as the response type its case expects.
        // Otherwise the cast throws InvalidCastException inside the handler.
        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 801);
        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 802);

        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 781);
        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 785);
        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 786);

        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 788);
        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 806);

        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 809);
        NetworkMsgManager.Instance.RegParseFun(HandleRoomMain, 810);

        // Seat, player and currency update ids, all handled by HandleDeskMain.
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1030);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1034);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1038);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1105);

        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1089);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1092);

        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1080);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1082);

        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1122);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1130);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1131);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1132);

        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1133);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1134);

        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1135);
        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1136);

        NetworkMsgManager.Instance.RegParseFun(HandleDeskMain, 1137);

        // Every id from here down goes to HandleGameMain.
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10000);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10001);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10002);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10003);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10004);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10005);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10006);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10007);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10008);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10009);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10010);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10012);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10013);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10015);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10016);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10020);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10021);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10022);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10023);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10024);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10025);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10026);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10027);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10028);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10029);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10028);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10029);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10030);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10031);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10032);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10033);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10035);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10036);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10037);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10038);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10039);
        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10040);

        NetworkMsgManager.Instance.RegParseFun(HandleGameMain, 10041);
    }

    /// <summary>
    /// Unbinds by id only, mirroring RegParseFun. Any id added there must also be added here, or it
    /// stays bound after this method runs.
    /// </summary>
    public void DetachParseFun()
    {
        NetworkMsgManager.Instance.DetachParseFun(801);
        NetworkMsgManager.Instance.DetachParseFun(802);

        NetworkMsgManager.Instance.DetachParseFun(781);
        NetworkMsgManager.Instance.DetachParseFun(785);
        NetworkMsgManager.Instance.DetachParseFun(786);

        NetworkMsgManager.Instance.DetachParseFun(788);
        NetworkMsgManager.Instance.DetachParseFun(806);

        NetworkMsgManager.Instance.DetachParseFun(809);
        NetworkMsgManager.Instance.DetachParseFun(810);

        NetworkMsgManager.Instance.DetachParseFun(1030);
        NetworkMsgManager.Instance.DetachParseFun(1034);
        NetworkMsgManager.Instance.DetachParseFun(1038);
        NetworkMsgManager.Instance.DetachParseFun(1105);

        NetworkMsgManager.Instance.DetachParseFun(1089);
        NetworkMsgManager.Instance.DetachParseFun(1092);

        NetworkMsgManager.Instance.DetachParseFun(1080);
        NetworkMsgManager.Instance.DetachParseFun(1082);

        NetworkMsgManager.Instance.DetachParseFun(1122);
        NetworkMsgManager.Instance.DetachParseFun(1130);
        NetworkMsgManager.Instance.DetachParseFun(1131);
        NetworkMsgManager.Instance.DetachParseFun(1132);

        NetworkMsgManager.Instance.DetachParseFun(1133);
        NetworkMsgManager.Instance.DetachParseFun(1134);

        NetworkMsgManager.Instance.DetachParseFun(1135);
        NetworkMsgManager.Instance.DetachParseFun(1136);

        NetworkMsgManager.Instance.DetachParseFun(1137);

        NetworkMsgManager.Instance.DetachParseFun(10000);

        NetworkMsgManager.Instance.DetachParseFun(10001);
        NetworkMsgManager.Instance.DetachParseFun(10002);

        NetworkMsgManager.Instance.DetachParseFun(10003);

        NetworkMsgManager.Instance.DetachParseFun(10004);
        NetworkMsgManager.Instance.DetachParseFun(10005);
        NetworkMsgManager.Instance.DetachParseFun(10006);

        NetworkMsgManager.Instance.DetachParseFun(10007);
        NetworkMsgManager.Instance.DetachParseFun(10008);
        NetworkMsgManager.Instance.DetachParseFun(10009);

        NetworkMsgManager.Instance.DetachParseFun(10010);
        NetworkMsgManager.Instance.DetachParseFun(10012);

        NetworkMsgManager.Instance.DetachParseFun(10013);
        NetworkMsgManager.Instance.DetachParseFun(10015);

        NetworkMsgManager.Instance.DetachParseFun(10016);

        NetworkMsgManager.Instance.DetachParseFun(10020);
        NetworkMsgManager.Instance.DetachParseFun(10021);

        NetworkMsgManager.Instance.DetachParseFun(10022);
        NetworkMsgManager.Instance.DetachParseFun(10023);

        NetworkMsgManager.Instance.DetachParseFun(10024);
        NetworkMsgManager.Instance.DetachParseFun(10025);

        NetworkMsgManager.Instance.DetachParseFun(10026);
        NetworkMsgManager.Instance.DetachParseFun(10027);

        NetworkMsgManager.Instance.DetachParseFun(10028);
        NetworkMsgManager.Instance.DetachParseFun(10029);

        NetworkMsgManager.Instance.DetachParseFun(10030);
        NetworkMsgManager.Instance.DetachParseFun(10031);

        NetworkMsgManager.Instance.DetachParseFun(10032);
        NetworkMsgManager.Instance.DetachParseFun(10033);

        NetworkMsgManager.Instance.DetachParseFun(10035);
        NetworkMsgManager.Instance.DetachParseFun(10036);

        NetworkMsgManager.Instance.DetachParseFun(10037);
        NetworkMsgManager.Instance.DetachParseFun(10038);

        NetworkMsgManager.Instance.DetachParseFun(10039);
        NetworkMsgManager.Instance.DetachParseFun(10040);

        NetworkMsgManager.Instance.DetachParseFun(10041);
    }

    /// <summary>
    /// Handles room-level messages: the enter-room result, the check before loading the game scene,
    /// and removal from a seat or from the room. 785, 788 and 806 are accepted and ignored, and 801
    /// and 802 only perform their cast.
    /// </summary>
    public void HandleRoomMain(ResponseMsgBase msgBase)
    {
        // Every message is logged with its id through MyDebug.LogError, whether or not its case
        // does anything.
        MyDebug.LogError("HandleRoomMain:" + msgBase.getActionId());
        switch (msgBase.getActionId())
        {
            case 801:
                {
                    ResponseRoomInfoMsg msg = (ResponseRoomInfoMsg)msgBase;

                }
                break;
            case 802:
                {
                    ResponseRoomInfosMsg msg = (ResponseRoomInfosMsg)msgBase;

                }
                break;
            case 781:
                {
                    ResponseEnterRoomResultMsg msg = (ResponseEnterRoomResultMsg)msgBase;
                    // Only a successful result for the local player leaves the current view alone.
                    // A failed result for the local player, or any result about another player,
                    // sends LoadMainGame back to the hall when that view exists.
                    if (msg.getIsMe())
                    {
                        if (msg.getIsSuc())
                        {
                        }
                        else
                        {
                            // The view is tested before use, so no call is made when no
                            // LoadMainGame view is present.
                            if (ViewBase<LoadMainGame>.Instance)
                            {
                                ViewBase<LoadMainGame>.Instance.backHall();
                            }
                        }
                    }
                    else
                    {
                        if (ViewBase<LoadMainGame>.Instance)
                        {
                            ViewBase<LoadMainGame>.Instance.backHall();
                        }
                    }
                }
                break;
            case 785:
                break;
            // Both branches end by loading the MainGame scene. The enter-room type recorded first
            // shows which route was taken: 1 when the server gave a reason and the tip's callback
            // ran, 2 when the reason index was 0 or negative.
            case 786:
                {
                    ResponseCanEnterRoomMsg msg = (ResponseCanEnterRoomMsg)msgBase;
                    // A positive reason index means the server's reason text is shown first. The
                    // type and the scene load wait inside the dialog callback.
                    if (msg.getReasonIndex() > 0)
                    {
                        ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.getReasonStr(), () =>
                        {
                            ControlsBase<UserBaseInfoControl>.Instance.setEnterRoomType(1);
                            Util.Singleton<SceneManager>.Instance.LoadSceneAsync("MainGame");
                        });
                    }
                    else
                    {
                        ControlsBase<UserBaseInfoControl>.Instance.setEnterRoomType(2);
                        Util.Singleton<SceneManager>.Instance.LoadSceneAsync("MainGame");
                    }
                }
                break;
            case 788:
                break;
            case 806:
                break;
            // Seat kick. It is acted on only while the MAINGAME scene is current and only when
            // Reason_index is 10 or more; lower indices, and kicks that arrive in other scenes,
            // are dropped without any effect.
            case 809:
                {
                    ResponseKickRoomSeatMsg msg = (ResponseKickRoomSeatMsg)msgBase;
                    if (Util.Singleton<SceneManager>.Instance.SceneTag == (uint)Scene.MAINGAME)
                    {
                        if (msg.Reason_index >= 10)
                        {
                            // Both callbacks run the same sequence, so either one leaves the game
                            // and loads EarlyHall. OnConfirmQuit runs before the scene load is
                            // requested.
                            ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.Reason, () =>
                            {
                                MainGameControl.Instance.OnConfirmQuit();
                                Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
                            }, () =>
                            {
                                MainGameControl.Instance.OnConfirmQuit();
                                Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
                            });
                        }
                    }
                }
                break;
            case 810:
                {
                    ResponseKickOutMsg msg = (ResponseKickOutMsg)msgBase;
                    if (Util.Singleton<SceneManager>.Instance.SceneTag == (uint)Scene.MAINGAME)
                    {
                        // The tip text embeds the idle minutes the server reports. As with 809,
                        // both callbacks quit and load EarlyHall, and nothing happens outside
                        // MAINGAME.
                        ControlsBase<PopDialogControl>.Instance.popTipsDialog("超过"+msg.getOverTime()+"分钟没有操作,被提出房间!", () =>
                        {
                            MainGameControl.Instance.OnConfirmQuit();
                            Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
                        }, () =>
                        {
                            MainGameControl.Instance.OnConfirmQuit();
                            Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
                        });
                    }

                }
                break;
            default:
                {
                }
                break;
        }
    }

    /// <summary>
    /// Handles seat-level messages: seating and leaving for players at the desk, full seat lists,
    /// and level, gold, lottery and diamond updates. Most cases turn the message into UserInfoMgr
    /// calls or a CMD_* payload raised through Engine.EventsMgr. 1030, 1034, 1038, 1105, 1122,
    /// 1130, 1131, 1133 and 1134 are accepted and ignored.
    /// </summary>
    public void HandleDeskMain(ResponseMsgBase msgBase)
    {
        MyDebug.LogError("HandleDeskMain:" + msgBase.getActionId());
        switch (msgBase.getActionId())
        {
            case 1030:
                break;
            case 1034:
                break;
            case 1038:
                break;
            case 1105:
                break;
            // Seat-entry result. Everything inside runs only for the local player's own result;
            // results about other players change nothing in this case.
            case 1089:
                {
                    ResponseEnterSeatResultMsg msg = (ResponseEnterSeatResultMsg)msgBase;
                    if (msg.getIsMe())
                    {
                        // In the game scene, the client sends a RequestReConnectFishDeadMsg
                        // listing the ids of every fish FishInfoMgr currently holds; an empty fish
                        // list still sends a request, with an empty id list. Outside MAINGAME no
                        // request is sent.
                        if (Util.Singleton<SceneManager>.Instance.SceneTag == (uint)Scene.MAINGAME)
                        {
                            RequestReConnectFishDeadMsg req = new RequestReConnectFishDeadMsg();
                            List<int> fishids = new List<int>();
                            List<Fish> fishlist = FishInfoMgr.Instance.GetAllFishObj();
                            foreach (var item in fishlist)
                            {
                                fishids.Add(item.m_fishID);
                            }
                            req.setFishId(fishids);
                            req.setData();
                            NetworkMsgManager.Instance.sendMsg(req);
                        }

                        // This dereferences ViewBase<LoadMainGame>.Instance without the presence
                        // test used in 781, so that view must exist whenever a successful 1089
                        // arrives.
                        if (msg.getIsSuc())
                        {
                            ViewBase<LoadMainGame>.Instance.m_IsReceiveSEZ = true;
                            MyDebug.Log("测试收到1089次数");
                        }
                        // The local player is handed to UserInfoMgr even when getIsSuc is false.
                        // The name starts empty, Coins and Duobs start at 0 and Lv at 1, and
                        // RoomTp and RoomId both take getRoomId.
                        MainGameUserModel userData = new MainGameUserModel();
                        userData.UserId = msg.getPlayerId();
                        userData.UserName = string.Empty;
                        userData.RoomTp = msg.getRoomId();
                        userData.RoomId = msg.getRoomId();
                        userData.DeskId = msg.getTableId();
                        userData.SeatId = msg.getSeatIndex();
                        userData.Coins = 0;
                        userData.Duobs = 0;
                        userData.Lv = 1;
                        UserInfoMgr.Instance.PlayerEnterDesk(userData);

                        // Emptying the weapon dictionary makes the next 10008 or 10009 for every
                        // user, the local one included, raise GAME_USER_INSTALL_GUN, even when the
                        // weapon id matches the one shown before.
                        m_dicAllUserWeaponInfo.Clear();
                    }
                }
                break;
            // Leave-seat result. The player id goes to ActionUserLeave for any player. Only the
            // local player's own leave also quits the game, loads EarlyHall and stops every sound
            // effect, in that order.
            case 1092:
                {
                    ResponseLeaveSeatResultMsg msg = (ResponseLeaveSeatResultMsg)msgBase;
                    UserInfoMgr.Instance.ActionUserLeave(msg.getPlayerId());

                    if (msg.getIsMe())
                    {
                        MainGameControl.Instance.OnConfirmQuit();
                        Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
                        Engine.AudioController.Instance.StopAllEffect();
                    }
                }
                break;
            // Single seat update. ActionUserLeave runs before ActionUserSit, so UserInfoMgr sees a
            // leave and then a sit carrying this message's name, gold, lottery and level.
            case 1080:
                {
                    ResponseSeatInfoMsg msg = (ResponseSeatInfoMsg)msgBase;
                    UserInfoMgr.Instance.ActionUserLeave(msg.getPlayerId());
                    MainGameUserModel userData = new MainGameUserModel();
                    userData.UserId = msg.getPlayerId();
                    userData.UserName = msg.getNickName();
                    userData.RoomTp = msg.getRoomId();
                    userData.RoomId = msg.getRoomId();
                    userData.SeatId = msg.getSeatId();
                    userData.Coins = (long)msg.getGold();
                    userData.Duobs = msg.getLotteryd();
                    userData.Lv = msg.getLevel();
                    UserInfoMgr.Instance.ActionUserSit(userData);

                    UnityEngine.Debug.LogError("1080玩家" + msg.getNickName() + "座位Id" + msg.getSeatId());

                    // allUserInfoDic is kept in step. A known player gets a fresh playerInfo1
                    // holding only the user id, replacing the previous playerInfo1 while the rest
                    // of the stored PlayerInfo is kept. An unknown player gets a new PlayerInfo
                    // whose three parts carry the id and whose playerInfo2.wPower starts at 1.
                    CMD_S_PlayerInfo1 userInfo1 = null;
                    if (UserInfoMgr.Instance.allUserInfoDic.ContainsKey(msg.getPlayerId()))
                    {
                        userInfo1 = new CMD_S_PlayerInfo1();
                        userInfo1.dwUserID = msg.getPlayerId();
                        UserInfoMgr.Instance.allUserInfoDic[msg.getPlayerId()].playerInfo1 = userInfo1;
                    }
                    else
                    {
                        // The PlayerInfo constructor must create playerInfo1, playerInfo2 and
                        // playerInfo3, because their fields are written straight after
                        // construction.
                        PlayerInfo playerInfo = new PlayerInfo();
                        playerInfo.dwUserID = msg.getPlayerId();
                        playerInfo.playerInfo1.dwUserID = msg.getPlayerId();
                        playerInfo.playerInfo2.dwUserID = msg.getPlayerId();
                        playerInfo.playerInfo2.wPower = 1;
                        playerInfo.playerInfo3.dwUserID = msg.getPlayerId();
                        UserInfoMgr.Instance.allUserInfoDic.Add(msg.getPlayerId(), playerInfo);
                    }

                    // The event payload is a second CMD_S_PlayerInfo1 built here, not the object
                    // stored in allUserInfoDic, so listeners that change it leave the stored entry
                    // as it was.
                    userInfo1 = new CMD_S_PlayerInfo1();
                    userInfo1.dwUserID = msg.getPlayerId();

                    // Gold is cast to long for the treasure record, the third argument is 0, and
                    // the lottery amount goes last. GAME_USER_SITDOWN is raised only after
                    // UserInfoMgr and allUserInfoDic both hold the player.
                    UserInfoMgr.Instance.AddPlayerTreasureData(msg.getPlayerId(), (long)msg.getGold(), 0, msg.getLotteryd());
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_SITDOWN.ToString(), userInfo1);
                }
                break;
            // Full seat list. Each entry is parsed into a ResponseSeatInfoMsg through setData and
            // then goes through the same leave, sit, allUserInfoDic and treasure steps as 1080,
            // raising one GAME_USER_SITDOWN per entry. An empty list changes nothing.
            case 1082:
                {
                    ResponseSeatInfoListMsg msg = (ResponseSeatInfoListMsg)msgBase;
                    for (int i = 0; i < msg.getSeatInfoList().Count; i++)
                    {
                        ResponseSeatInfoMsg playerInfo = new ResponseSeatInfoMsg();
                        playerInfo.setData(msg.getSeatInfoList()[i]);
                        UserInfoMgr.Instance.ActionUserLeave(playerInfo.getPlayerId());
                        MainGameUserModel userData = new MainGameUserModel();
                        userData.UserId = playerInfo.getPlayerId();
                        userData.UserName = playerInfo.getNickName();
                        userData.RoomTp = playerInfo.getRoomId();
                        userData.RoomId = playerInfo.getRoomId();
                        userData.SeatId = playerInfo.getSeatId();
                        userData.Coins = (long)playerInfo.getGold();
                        userData.Duobs = playerInfo.getLotteryd();
                        userData.Lv = playerInfo.getLevel();

                        UnityEngine.Debug.LogError("1082玩家" + playerInfo.getNickName() + "座位Id" + playerInfo.getSeatId());
                        UserInfoMgr.Instance.ActionUserSit(userData);
                        CMD_S_PlayerInfo1 userInfo1 = null;
                        if (UserInfoMgr.Instance.allUserInfoDic.ContainsKey(playerInfo.getPlayerId()))
                        {
                            userInfo1 = new CMD_S_PlayerInfo1();
                            userInfo1.dwUserID = playerInfo.getPlayerId();
                            UserInfoMgr.Instance.allUserInfoDic[playerInfo.getPlayerId()].playerInfo1 = userInfo1;
                        }
                        else
                        {
                            PlayerInfo tempPInfo = new PlayerInfo();
                            tempPInfo.dwUserID = playerInfo.getPlayerId();
                            tempPInfo.playerInfo1.dwUserID = playerInfo.getPlayerId();
                            tempPInfo.playerInfo2.dwUserID = playerInfo.getPlayerId();
                            tempPInfo.playerInfo2.wPower = 1;
                            tempPInfo.playerInfo3.dwUserID = playerInfo.getPlayerId();
                            UserInfoMgr.Instance.allUserInfoDic.Add(playerInfo.getPlayerId(), tempPInfo);
                        }

                        userInfo1 = new CMD_S_PlayerInfo1();
                        userInfo1.dwUserID = playerInfo.getPlayerId();
                        UserInfoMgr.Instance.AddPlayerTreasureData(playerInfo.getPlayerId(), (long)playerInfo.getGold(), 0, playerInfo.getLotteryd());
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_SITDOWN.ToString(), userInfo1);
                    }
                }
                break;
            case 1122:
                break;
            case 1130:
                break;
            case 1131:
                break;
            // Level update. The player id, new level and Get_gold travel in a CMD_S_PlayerInfo3 to
            // GAME_PLAYER_UPDATE_INFO listeners; nothing is stored in this class.
            case 1132:
                {
                    ResponseUpdataLvMsg msg = (ResponseUpdataLvMsg)msgBase;
                    CMD_S_PlayerInfo3 tempCPInfo = new CMD_S_PlayerInfo3();
                    tempCPInfo.dwUserID = msg.getPlayerId();
                    tempCPInfo.nCurLevel = msg.getLv();
                    tempCPInfo.nGetGold = msg.Get_gold;
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_PLAYER_UPDATE_INFO.ToString(), tempCPInfo);
                }
                break;
            case 1133:
                break;
            case 1134:
                break;
            // Gold update. Only dwUserID and nGold are filled, so UPDATE_TREASURE listeners see
            // default values in every other field of the payload.
            case 1135:
                {
                    ResponseUpdataGoldMsg msg = (ResponseUpdataGoldMsg)msgBase;
                    CMD_PK_GG_UpdateGold msgData = new CMD_PK_GG_UpdateGold();
                    msgData.dwUserID = msg.getPlayerId();
                    msgData.nGold = msg.getGold();
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_TREASURE.ToString(), msgData);
                }
                break;
            // The lottery update reuses the gold payload type but fills nDuob instead of nGold, so
            // UPDATE_LOTTERY listeners must read nDuob.
            case 1136:
                {
                    ResponseUpdataLotteryMsg msg = (ResponseUpdataLotteryMsg)msgBase;
                    CMD_PK_GG_UpdateGold msgData = new CMD_PK_GG_UpdateGold();
                    msgData.dwUserID = msg.getPlayerId();
                    msgData.nDuob = msg.getLottery();
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_LOTTERY.ToString(), msgData);
                }
                break;
            // Diamonds are stored on UserBaseInfoControl before UPDATE_DIAMOND is raised, so
            // listeners that read the control get the new amount.
            case 1137:
                {
                    ResponseDiamondUpdataMsg msg = (ResponseDiamondUpdataMsg)msgBase;
                    ControlsBase<UserBaseInfoControl>.Instance.SetDiamond(msg.getDiamonds());
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_DIAMOND.ToString(), msg.getDiamonds());
                }
                break;
            default:
                {
                }
                break;
        }

    }

    /// <summary>
    /// Handles in-game messages: game state, fish spawning, shots, fish deaths, gun selection and
    /// unlocks, skills, prop cards, lottery and scene changes. Most cases copy response fields into
    /// a CMD_* payload for Engine.EventsMgr; some act directly on fish from FishInfoMgr or on UI
    /// controls. 10008 and 10009 also maintain m_dicAllUserWeaponInfo, and 10010 sets the scene
    /// flags.
    /// </summary>
    public void HandleGameMain(ResponseMsgBase msgBase)
    {
        MyDebug.LogError("HandleGameMain:" + msgBase.getActionId());
        switch (msgBase.getActionId())
        {
            case 10000:
                {
                    ResponseGameStateMsg msg = (ResponseGameStateMsg)msgBase;
                    // The && pairs bind before ||, so the test is true for stage 3 with game state
                    // 1 or 3. For example, state 3 with stage 3 speeds up every current fish by 4,
                    // while state 2 with stage 3 does not.
                    if (msg.getGameState() == 1 && msg.getStage() == 3 || msg.getGameState() == 3 && msg.getStage() == 3)
                    {
                        List<Fish> fishs = FishInfoMgr.Instance.GetAllFishObj();
                        foreach (var fish in fishs)
                        {
                            fish.OnFishSpeedUp(4);
                        }
                    }
                    // The pool is emptied for every 10000 message, whatever the state and stage,
                    // and only after the speed-up has run on the fish list fetched above.
                    GamePoolManager.Instance.DespawnAll();
                }
                break;
            case 10001:
                {
                    ResponseFishInfoMsg msg = (ResponseFishInfoMsg)msgBase;
                    List<CMD_S_Fish> tempList = new List<CMD_S_Fish>();
                    // The single fish is wrapped in a one-element list, so GAME_CREATE_FISH
                    // listeners get the same List<CMD_S_Fish> shape as for the batch message
                    // 10002.
                    CMD_S_Fish temp = new CMD_S_Fish();
                    temp.dwFishID = msg.getFishId();
                    temp.wFishType = msg.getFishType();
                    temp.wPathIndex = msg.getFishPathIndex();
                    // The live time is truncated to int. The single-fish message sets no start
                    // time, unlike 10002.
                    temp.dwTime = (int)msg.getLiveTime();
                    temp.sOffsetX = msg.getOffsetX();
                    temp.sOffsetY = msg.getOffsetY();
                    temp.wMultiple = msg.getMulNum();
                    temp.fSpeed = msg.getSpeedNum();
                    // The shift binds tighter than |, so Y lands in bit 1 and X in bit 0. flipX 1
                    // with flipY 0 gives 1, flipX 0 with flipY 1 gives 2, and both 1 gives 3. The
                    // two flags stay separate only while each getter returns 0 or 1.
                    temp.cbFlags = msg.getFlipX() | msg.getFlipY() << 1;
                    temp.nDeflectedPointIndex = msg.getPointIndex();
                    temp.fDeflectedAngle = msg.getAngleNum();
                    tempList.Add(temp);
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CREATE_FISH.ToString(), tempList);
                }
                break;
            // Batch spawn. Each raw entry is parsed into a ResponseFishInfoMsg through setData and
            // mapped with the same fields as 10001, plus startTime. One GAME_CREATE_FISH event
            // carries the whole list, and an empty batch still raises it with an empty list.
            case 10002:
                {
                    ResponseFishInfosMsg msg = (ResponseFishInfosMsg)msgBase;
                    List<CMD_S_Fish> tempList = new List<CMD_S_Fish>();
                    for (int i = 0; i < msg.getManyFish().Count; i++)
                    {
                        ResponseFishInfoMsg fishinfo = new ResponseFishInfoMsg();
                        fishinfo.setData(msg.getManyFish()[i]);

                        int starttime = fishinfo.getStartTime();

                        CMD_S_Fish temp = new CMD_S_Fish();
                        temp.dwFishID = fishinfo.getFishId();
                        temp.wFishType = fishinfo.getFishType();
                        temp.wPathIndex = fishinfo.getFishPathIndex();
                        temp.dwTime = (int)fishinfo.getLiveTime();
                        temp.sOffsetX = fishinfo.getOffsetX();
                        temp.sOffsetY = fishinfo.getOffsetY();
                        temp.wMultiple = fishinfo.getMulNum();
                        temp.fSpeed = fishinfo.getSpeedNum();
                        temp.cbFlags = fishinfo.getFlipX() | fishinfo.getFlipY() << 1;
                        temp.nDeflectedPointIndex = fishinfo.getPointIndex();
                        temp.fDeflectedAngle = fishinfo.getAngleNum();
                        temp.startTime = fishinfo.getStartTime();
                        tempList.Add(temp);
                    }
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CREATE_FISH.ToString(), tempList);
                }
                break;
            // Shot. The bullet payload goes out through GAME_SHOOT first; the shooter's gold from
            // the same message is raised through UPDATE_TREASURE after it.
            case 10003:
                {
                    ResponseShootBulletMsg msg = (ResponseShootBulletMsg)msgBase;
                    CMD_S_Bullet v_cmdbullet = new CMD_S_Bullet();
                    v_cmdbullet.byWeapon = msg.getGunId();
                    v_cmdbullet.n64BulletID = msg.getBulletId();
                    v_cmdbullet.fStartX = msg.getStartX();
                    v_cmdbullet.fStartY = msg.getStartY();
                    v_cmdbullet.fDirX = msg.getDirX();
                    v_cmdbullet.fDirY = msg.getDirY();
                    v_cmdbullet.fSpeed = msg.getBulletSpeed();
                    v_cmdbullet.dwTotalTime = msg.getLiveMaxTime();
                    v_cmdbullet.dwTime = msg.getLiveTime();
                    v_cmdbullet.dwTracingFishID = msg.getAimFishId();
                    v_cmdbullet.isDir = msg.getGunDirection();//炮台方向
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_SHOOT.ToString(), v_cmdbullet);
                    CMD_PK_GG_UpdateGold msgData = new CMD_PK_GG_UpdateGold();
                    msgData.dwUserID = msg.getPlayerId(); ;
                    msgData.nGold = msg.getGold();
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_TREASURE.ToString(), msgData);
                }
                break;
            case 10004:
                {
                    ResponseDestroyBulletMsg msg = (ResponseDestroyBulletMsg)msgBase;

                }
                break;
            case 10005:
                break;
            // Bullet hit: only the cast and a log line, with no state change or event.
            case 10006:
                {
                    ResponseBulletHitMsg msg = (ResponseBulletHitMsg)msgBase;
                    MyDebug.LogError("打中鱼:" + msgBase.getActionId());
                }
                break;
            // Fish death. One CMD_S_FishCaptured lists every fish id in the message, and
            // dwCaptureFishCount equals that list's length. dwTotalGoldValue takes getGold, while
            // the later treasure update takes getTotalGold, so the two payloads carry different
            // fields of the message.
            case 10007:
                {
                    MyDebug.LogError("鱼死亡:" + msgBase.getActionId());

                    ResponseFishDeadMsg msg = (ResponseFishDeadMsg)msgBase;

                    CMD_S_FishCaptured msgData = new CMD_S_FishCaptured();
                    msgData.dwUserID = msg.getPlayerId();
                    // getFishId must return a list, not null, because Count is read from it
                    // directly.
                    msgData.dwCaptureFishCount = msg.getFishId().Count;
                    msgData.FishIDList = msg.getFishId();
                    msgData.dwTotalGoldValue = msg.getGold();
                    msgData.dwtype = msg.getTriggerProperty();
                    msgData.cbWeaponType = msg.getGunId();
                    msgData.wBulletMultiple = msg.getGunLv();
                    // Dropped items are announced before the capture event, and only when
                    // getFallItems is not null; an empty but non-null list still raises
                    // GAME_ITEM_DROP.
                    if (msg.getFallItems() != null)
                    {
                        CMD_S_ItemDrop msgItem = new CMD_S_ItemDrop();
                        msgItem.dwUserID = msg.getPlayerId();
                        msgItem.ItemList = msg.getFallItems();
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_ITEM_DROP.ToString(), msgItem);
                    }

                   

                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_FISH_CAPTURED.ToString(), msgData);

                    // The player's gold total is pushed last, after both the drop event and the
                    // capture event.
                    CMD_PK_GG_UpdateGold updateData = new CMD_PK_GG_UpdateGold();
                    updateData.dwUserID = msg.getPlayerId();
                    updateData.nGold = msg.getTotalGold();
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_TREASURE.ToString(), updateData);
                }
                break;
            // Gun info for one player. wPower is the gun level mapped through DictMgr.GetGunInd,
            // and the weapon type comes from the gun's config entry. For example, if user 5 holds
            // weapon 3 of type 1 and this message names weapon 4 of type 2, the entry becomes last
            // 3/1 and current 4/2, and GAME_USER_INSTALL_GUN fires. A repeat naming weapon 4 then
            // returns without any event.
            case 10008:
                {
                    ResponseGunInfoMsg msg = (ResponseGunInfoMsg)msgBase;
                    CMD_S_SelectWeapon msgData = new CMD_S_SelectWeapon();
                    msgData.dwUserID = msg.getPlayerId();
                    msgData.byWeapon = msg.getGunId();
                    msgData.byWeaponLv = msg.getGunLv();
                    msgData.minGunId = msg.getLittleGunId();
                    msgData.isSpecialGun = false;
                    msgData.wPower = DictMgr.Instance.GetGunInd(msg.getGunLv());
                    // GetGunIdById returns null for an unknown gun id, and m_GunTp is read from
                    // the result at once, so every gun id the server sends must exist in DictMgr's
                    // gun config.
                    int gt = GetGunIdById(msg.getGunId()).m_GunTp;

                    if (m_dicAllUserWeaponInfo.ContainsKey(msgData.dwUserID))
                    {
                        if (m_dicAllUserWeaponInfo[msgData.dwUserID].weaponID == msgData.byWeapon)
                        {
                            // The return leaves the whole handler, which covers this single-player
                            // message. A level change that keeps the same weapon id therefore
                            // raises nothing here.
                            return;
                        }
                        m_dicAllUserWeaponInfo[msgData.dwUserID].lastWeaponType = m_dicAllUserWeaponInfo[msgData.dwUserID].weaponType;
                        m_dicAllUserWeaponInfo[msgData.dwUserID].lastWeaponID = m_dicAllUserWeaponInfo[msgData.dwUserID].weaponID;
                        m_dicAllUserWeaponInfo[msgData.dwUserID].weaponType = gt;
                        m_dicAllUserWeaponInfo[msgData.dwUserID].weaponID = msgData.byWeapon;

                        CMD_S_SelectPower userPower = new CMD_S_SelectPower();
                        userPower.dwUserID = msgData.dwUserID;
                        userPower.wPower = DictMgr.Instance.GetGunInd(msg.getGunLv());

                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_INSTALL_GUN.ToString(), msgData);
                    }
                    else
                    {
                        // This is the first sighting of the user since the dictionary was last
                        // emptied. lastWeaponType and lastWeaponID keep their default values, and
                        // the install event fires whatever the weapon is.
                        UserWeaponInfo uwInfo = new UserWeaponInfo();
                        uwInfo.weaponType = gt;
                        uwInfo.userID = msgData.dwUserID;
                        uwInfo.weaponID = msgData.byWeapon;
                        m_dicAllUserWeaponInfo.Add(msgData.dwUserID, uwInfo);

                        CMD_S_SelectPower userPower = new CMD_S_SelectPower();
                        userPower.dwUserID = msgData.dwUserID;
                        userPower.wPower = DictMgr.Instance.GetGunInd(msg.getGunLv());
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_INSTALL_GUN.ToString(), msgData);
                    }

                }
                break;
            // Gun list. Each entry is parsed through setData and handled like 10008, with two
            // differences. A same-weapon entry uses continue, so the remaining players are still
            // processed. Every entry that passes the duplicate check also raises
            // GAME_CHANGE_WEAPON with the user id, after the install event.
            case 10009:
                {
                    ResponseGunInfosMsg msg = (ResponseGunInfosMsg)msgBase;
                    for (int i = 0; i < msg.getGunInfoList().Count; i++)
                    {
                        ResponseGunInfoMsg v_msg = new ResponseGunInfoMsg();
                        v_msg.setData(msg.getGunInfoList()[i]);
                        CMD_S_SelectWeapon msgData = new CMD_S_SelectWeapon();
                        msgData.dwUserID = v_msg.getPlayerId();
                        msgData.byWeapon = v_msg.getGunId();
                        msgData.byWeaponLv = v_msg.getGunLv();
                        msgData.minGunId = v_msg.getLittleGunId();
                        msgData.isSpecialGun = false;
                        msgData.wPower = DictMgr.Instance.GetGunInd(v_msg.getGunLv());
                        int gt = GetGunIdById(v_msg.getGunId()).m_GunTp;

                        // For the local player, the unlock level is stored on UserBaseInfoControl
                        // both as the GetGunInd index and as the raw lock level, and
                        // GAME_UNLOCK_SWITCH fires. This runs before the duplicate check, so it
                        // happens even when the weapon entry is unchanged.
                        if (UserInfoMgr.Instance.IsMyself(v_msg.getPlayerId()))
                        {
                            int curshowGunLv = DictMgr.Instance.GetGunInd(v_msg.getLockGunLv());
                            ControlsBase<UserBaseInfoControl>.Instance.setGameUnlockGunLv(curshowGunLv);
                            ControlsBase<UserBaseInfoControl>.Instance.setGameUnlockGunDengji(v_msg.getLockGunLv());
                            Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_UNLOCK_SWITCH.ToString(), null);
                        }

                        if (m_dicAllUserWeaponInfo.ContainsKey(msgData.dwUserID))
                        {
                            if (m_dicAllUserWeaponInfo[msgData.dwUserID].weaponID == msgData.byWeapon)
                            {
                                // Skips both the install event and GAME_CHANGE_WEAPON for this
                                // entry only.
                                continue;
                            }
                            CMD_S_SelectPower userPower = new CMD_S_SelectPower();
                            userPower.dwUserID = msgData.dwUserID;
                            userPower.wPower = DictMgr.Instance.GetGunInd(v_msg.getGunLv());
                            m_dicAllUserWeaponInfo[msgData.dwUserID].lastWeaponType = m_dicAllUserWeaponInfo[msgData.dwUserID].weaponType;
                            m_dicAllUserWeaponInfo[msgData.dwUserID].lastWeaponID = m_dicAllUserWeaponInfo[msgData.dwUserID].weaponID;
                            m_dicAllUserWeaponInfo[msgData.dwUserID].weaponType = gt;
                            m_dicAllUserWeaponInfo[msgData.dwUserID].weaponID = msgData.byWeapon;
                            Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_INSTALL_GUN.ToString(), msgData);
                        }
                        else
                        {

                            CMD_S_SelectPower userPower = new CMD_S_SelectPower();
                            userPower.dwUserID = msgData.dwUserID;
                            userPower.wPower = DictMgr.Instance.GetGunInd(v_msg.getGunLv());

                            UserWeaponInfo uwInfo = new UserWeaponInfo();
                            uwInfo.weaponType = gt;
                            uwInfo.userID = msgData.dwUserID;
                            uwInfo.weaponID = msgData.byWeapon;
                            m_dicAllUserWeaponInfo.Add(msgData.dwUserID, uwInfo);
                            Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_INSTALL_GUN.ToString(), msgData);
                        }
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CHANGE_WEAPON.ToString(), msgData.dwUserID);
                    }
                }
                break;
            // After this message, both m_bReceiveSenceData and m_bFirstRequesSence are true,
            // whatever they were before; the if tests only skip rewriting a value that is already
            // true. The scene id is passed on through GAME_SCENE_INIT and is not stored in
            // m_curSceneID.
            case 10010:
                {
                    ResponseSenceMsg msg = (ResponseSenceMsg)msgBase;
                    if (!m_bReceiveSenceData)
                    {
                        m_bReceiveSenceData = true;
                    }
                    if (!m_bFirstRequesSence)
                    {
                        m_bFirstRequesSence = true;
                    }
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_SCENE_INIT.ToString(), msg.getSceneId());
                }
                break;
            // Special gun trigger. Nothing happens unless the player already has an entry in the
            // weapon dictionary, and only trigger id 7 is acted on. For that id, ShotMin runs when
            // the user on GameMainView's seat info is the local player; the check reads that seat
            // info's user, not pid.
            case 10012:
                {
                    ResponseSpecialGunMsg msg = (ResponseSpecialGunMsg)msgBase;
                    int pid = msg.getPlayerId();
                    if (m_dicAllUserWeaponInfo.ContainsKey(pid))
                    {
                        int explode_numbers = msg.getTriggerPropertyId();//触发类型
                        if (explode_numbers == 7)
                        {
                            if (UserInfoMgr.Instance.IsMyself(GameMainView.Instance.getSeatInfo().getUserId()))
                            {
                                GameMainView.Instance.getSeatInfo().ShotMin();
                            }
                            return;
                        }


                    }
                    else
                    {

                    }
                }
                break;
            // Ice skill. Each listed fish still held by FishInfoMgr gets the frozen time. Ids
            // whose fish is gone fail the null test and are skipped, so the loop carries on
            // through the rest.
            case 10013:
                {
                    ResponseIceSkillMsg msg = (ResponseIceSkillMsg)msgBase;
                    List<int> ids = msg.getSzfishId();
                    for (int i = 0; i < ids.Count; i++)
                    {
                        Fish tempFish = FishInfoMgr.Instance.GetFishObj(ids[i]);
                        if (tempFish!=null)
                        {
                            tempFish.IceGunEffect(msg.getFrozenTime());
                        }
                    }
                }
                break;
            case 10014:
                break;
            // Double damage uses the same lookup and skip rule as 10013, with Vector3.zero passed
            // to DoubleHit.
            case 10015:
                {
                    ResponseDoubleDamageMsg msg = (ResponseDoubleDamageMsg)msgBase;
                    List<int> ids = msg.getFishId();
                    for (int i = 0; i < ids.Count; i++)
                    {
                        Fish tempFish = FishInfoMgr.Instance.GetFishObj(ids[i]);
                        if (tempFish != null)
                        {
                            tempFish.DoubleHit(UnityEngine.Vector3.zero);
                        }
                    }
                }
                break;
            case 10016:
                {
                    ResponseChangeGunFailMsg msg = (ResponseChangeGunFailMsg)msgBase;
                }
                break;
            // Gun level unlock success. The raw level goes through DictMgr.GetGunInd to give the
            // index stored as the unlock level, while setGameUnlockGunDengji keeps the raw level,
            // so the control holds both forms.
            case 10020:
                {
                    ResponseUnlockGunLvSucMsg msg = (ResponseUnlockGunLvSucMsg)msgBase;
                    ControlsBase<UserBaseInfoControl>.Instance.SetDiamond(msg.Diamonds);
                    int gunind = DictMgr.Instance.GetGunInd(msg.getGunLv());
                    ControlsBase<UserBaseInfoControl>.Instance.setGameUnlockGunLv(gunind);
                    ControlsBase<UserBaseInfoControl>.Instance.setGameUnlockGunDengji(msg.getGunLv());
                    // All four conditions must hold for the button to open on its own: level at
                    // least 300, button not already unfolded, getReceverHuafei equal to 0, and
                    // getShenheSwitch equal to 1. For example, level 300 with a folded button and
                    // those values at 0 and 1 triggers onClick; level 299 never does.
                    if (msg.getGunLv() >= 300 && !(ViewBase<UiHuafeiBtn>.Instance.m_IsUnfolded) && ControlsBase<UserBaseInfoControl>.Instance.getReceverHuafei()==0 && ControlsBase<UserBaseInfoControl>.Instance.getShenheSwitch()==1)
                    {
                        ViewBase<UiHuafeiBtn>.Instance.onClick();
                    }
                    // Both events fire after the control has been updated, the first one carrying
                    // the mapped gun index.
                    Engine.EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_REFRESHUNLOCK.ToString(), gunind);
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_UNLOCK_SWITCH.ToString(), null);
                }
                break;
            // This failure shows only the server's reason text in a tip dialog and changes no
            // state; 10026 and 10029 do the same.
            case 10021:
                {
                    ResponseUnlockGunLvFailMsg msg = (ResponseUnlockGunLvFailMsg)msgBase;
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.getErReason());
                }
                break;
            case 10022:
                {
                    // Small-gun unlock success. The payload sets only the user id, minGunId and
                    // isSpecialGun false; byWeapon and byWeaponLv keep their default values.
                    ResponseUnlockMinGunSucMsg msg = (ResponseUnlockMinGunSucMsg)msgBase;
                    MyDebug.Log(string.Empty);
                    CMD_S_SelectWeapon msgData = new CMD_S_SelectWeapon();
                    msgData.dwUserID = msg.getPlayerId();
                    msgData.minGunId = msg.getLittleGunId();
                    msgData.isSpecialGun = false;
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_UNLOCK_MINGUN.ToString(), msgData);
                }
                break;
            case 10023:
                {
                    ResponseUnlockMinGunFailMsg msg = (ResponseUnlockMinGunFailMsg)msgBase;
                    MyDebug.Log(string.Empty);
                    // The tip's first callback opens the shop page from its prefab path, and no
                    // action is attached to the other callback.
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.getErReason(), delegate
                    {
                        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Shop/shop");
                    }, null);
                }
                break;
            case 10024:
                {

                    // Handled like 10020 for the two stored unlock values, but diamonds and the
                    // auto-open button are not touched. The event carries the mapped index.
                    ResponseUnlockGunLvInfoMsg msg = (ResponseUnlockGunLvInfoMsg)msgBase;
                    MyDebug.Log(string.Empty);
                    int curshowGunLv = DictMgr.Instance.GetGunInd(msg.getGunLv());
                    ControlsBase<UserBaseInfoControl>.Instance.setGameUnlockGunLv(curshowGunLv);
                    ControlsBase<UserBaseInfoControl>.Instance.setGameUnlockGunDengji(msg.getGunLv());
                    Engine.EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_GETGUNLVINFO.ToString(), curshowGunLv);
                }
                break;
            case 10025:
                {
                    // Gun level change for a player. Only the mapped power index is sent, in a
                    // CMD_S_SelectPower. The weapon dictionary is left alone because it tracks
                    // weapon ids, not levels.
                    ResponseUpdataGunLvMsg msg = (ResponseUpdataGunLvMsg)msgBase;
                    CMD_S_SelectPower msgData = new CMD_S_SelectPower();
                    msgData.dwUserID = msg.getPlayerId();
                    msgData.wPower = DictMgr.Instance.GetGunInd(msg.getGunLv());
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CHANGE_WEAPON_LV.ToString(), msgData);
                }
                break;
            case 10026:
                {
                    ResponseUpdataGunLvFailMsg msg = (ResponseUpdataGunLvFailMsg)msgBase;
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.getEr_Reason());
                }
                break;
            case 10027:
                {
                    // The whole response object is handed to listeners instead of being copied
                    // into a payload.
                    ResponseLotteryInfoMsg msg = (ResponseLotteryInfoMsg)msgBase;
                    MyDebug.Log(string.Empty);
                    Engine.EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_GETLOTTERYINFO.ToString(), msg);
                }
                break;
            case 10028:
                {
                    // The reward is encoded as a dash-separated string, and only the first
                    // positive amount counts, checked in the order diamonds, gold, lottery. For
                    // example, diamonds 0, gold 500 and lottery 20 gives "1-1001-500-0". If none
                    // is positive, the event still fires with an empty string.
                    ResponseLotterySucMsg msg = (ResponseLotterySucMsg)msgBase;
                    string str = string.Empty;
                    MyDebug.Log(string.Empty);
                    if (msg.getDiamonds() > 0)
                    {
                        str = "1-1003-" + msg.getDiamonds() + "-0";
                    }
                    else if (msg.getGold() > 0)
                    {
                        str = "1-1001-" + msg.getGold() + "-0";
                    }
                    else if (msg.getLottery() > 0)
                    {
                        str = "1-1002-" + msg.getLottery() + "-0";
                    }
                    Engine.EventsMgr.Instance.TriggerEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_LOTTERY.ToString(), str);
                }
                break;
            case 10029:
                {
                    ResponseLotteryFailMsg msg = (ResponseLotteryFailMsg)msgBase;
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.getErReason());
                }
                break;
            case 10030:
                {
                    // Card type 0 raises GAME_LOCK_CARD and type 2 raises GAME_SUMMON_BOSS, each
                    // with the player id; any other type raises nothing here.
                    ResponseUsePropCardSucMsg msg = (ResponseUsePropCardSucMsg)msgBase;
                    if (msg.getCardType() == 0)
                    {
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_LOCK_CARD.ToString(), msg.getPlayerId());
                    }
                    if (msg.getCardType() == 2)
                    {
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_SUMMON_BOSS.ToString(), msg.getPlayerId());
                    }
                }
                break;
            case 10031:
                {
                    ResponseUsePropCardFailMsg msg = (ResponseUsePropCardFailMsg)msgBase;
                    // Error index 10 opens the buy dialog for the card type instead of showing the
                    // reason; every other index shows the reason text.
                    if (msg.getErIndex() == 10)
                    {
                        ControlsBase<PopDialogControl>.Instance.ShowBuyProp(msg.getCardType());
                    }
                    else
                    {
                        ControlsBase<PopDialogControl>.Instance.popTipsDialog(msg.getErReason());
                    }
                }
                break;
            case 10032:
                {
                    // Full-screen freeze. IceHit runs on every fish FishInfoMgr currently holds,
                    // and GAME_ICE_CARD is raised with the player id afterwards.
                    ResponseFullScreenIceMsg msg = (ResponseFullScreenIceMsg)msgBase;
                    List<Fish> fishes = FishInfoMgr.Instance.GetAllFishObj();
                    foreach (var fish in fishes)
                    {
                        fish.IceHit(UnityEngine.Vector3.zero);
                    }

                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_ICE_CARD.ToString(), msg.getPlayerId());
                }
                break;
            case 10033:
                {
                    // Release. Every fish held at this moment gets IceHitBack, then
                    // GAME_RELEASE_ICE fires with a null payload.
                    ResponseReleaseIceMsg msg = (ResponseReleaseIceMsg)msgBase;
                    List<Fish> fishes = FishInfoMgr.Instance.GetAllFishObj();
                    foreach (var fish in fishes)
                    {
                        fish.IceHitBack();
                    }
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_RELEASE_ICE.ToString(), null);
                }
                break;
            case 10035:
                {
                    // The scene id is only forwarded; m_curSceneID and the scene flags stay as
                    // they were.
                    ResponseChangeSceneMsg msg = (ResponseChangeSceneMsg)msgBase;
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CHANGE_SCENE.ToString(), msg.getScenceId());
                }
                break;
            case 10037:
                {
                    // Prop card counts, and the auto-fire state in 10038, are forwarded as
                    // received, without copying.
                    ResponsePropCardMsg msg = (ResponsePropCardMsg)msgBase;
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_PROP_NUM.ToString(), msg.getVPropCardList());
                }
                break;
            case 10038:
                {
                    ResponseAutoShootMsg msg = (ResponseAutoShootMsg)msgBase;
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_AUTO_SHOOT.ToString(), msg.getIsAutoFire());
                }
                break;
            case 10039:
                {
                    // Items dropped on a hit use the same null test and payload as the drop part
                    // of 10007, with no capture event and no gold event.
                    ResponseBitFishDropJQMsg msg = (ResponseBitFishDropJQMsg)msgBase;
                    if (msg.getFallItems() != null)
                    {
                        CMD_S_ItemDrop msgItem = new CMD_S_ItemDrop();
                        msgItem.dwUserID = msg.getPlayerId();
                        msgItem.ItemList = msg.getFallItems();
                        Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_ITEM_DROP.ToString(), msgItem);
                    }
                }
                break;
            case 10040:
                {
                    // Forwards the whole response to UPDATE_FISH listeners. The 1089 branch is
                    // where this class sends a RequestReConnectFishDeadMsg.
                    ResponseReConnectFishDeadMsg msg = (ResponseReConnectFishDeadMsg)msgBase;
                    Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.UPDATE_FISH.ToString(), msg);
                }               
                break;
            case 10041:
                {
                    ResponseLotteryOpenMsg msg = (ResponseLotteryOpenMsg)msgBase;
                    // The response's contents are not read. ViewBase<UiChouJBtn>.Instance is not
                    // tested, so that view must exist when this message arrives.
                    ViewBase<UiChouJBtn>.Instance.OpenClick();
                }
                break;
            default:
                {
                }
                break;
        }
    }

    private void ClearGameData()
    {
        // Only writes a log line; the flags and weapon dictionary that Clear resets are left as
        // they are.
        MyDebug.Log("=========清除游戏数据========");
    }

    /// <summary>
    /// 判断钱是否足够
    /// </summary>
    public bool IsGoldEnough(long needGold)
    {
        // Compares the local player's total gold with the cost, and an equal amount counts as
        // enough: 100 gold against a need of 100 returns true, and 99 returns false.
        long money = UserInfoMgr.Instance.GetMyPlayerTreasure().totalGold;
        if (money < needGold)
        {
            // When gold falls short while auto-shooting is on, GameMainView.AutoShot is called
            // before false is returned. With auto-shooting off, only the lookup and the comparison
            // run.
            if (GameMainView.Instance.getAutoShot())
            {
                GameMainView.Instance.AutoShot();
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// Client to server: x is shifted up by 720, and y is mirrored around 450, so a larger client y
    /// gives a smaller server y. For example, client (100, 50) becomes (820, 400), and client (0,
    /// 0) becomes (720, 450).
    /// </summary>
    public void ClientPointToServerPoint(ref float posX, ref float posY)
    {
        posX += 720;
        posY = 450 - posY;
    }

    /// <summary>
    /// Server to client uses 640 and 360: x is shifted down by 640, and y is mirrored around 360.
    /// For example, server (820, 400) becomes (180, -40), and server (640, 360) becomes (0, 0).
    /// </summary>
    public void ServerPointToClientPoint(ref float posX, ref float posY)
    {
        posX -= 640;
        posY = 360 - posY;
    }

    /// <summary>
    /// Maps a chair id to the chair shown on screen. Without rotation, the id comes back unchanged
    /// apart from the cast to short. With NeedRotateSceneView set, it becomes 5 minus the id, so
    /// chair 1 maps to 4, 2 to 3 and 0 to 5; mapping 4 again gives 1.
    /// </summary>
    public int ChairIDToMapChairID(int chairid)
    {
        // The cast to short wraps ids outside its range; for example, 40000 becomes -25536.
        short mapChairID = (short)chairid;

        if (UserInfoMgr.Instance.NeedRotateSceneView)
        {
            mapChairID = (short)(5 - chairid);
        }
        return mapChairID;
    }

    /// <summary>
    /// Turns a point and angle half way round about the origin: both coordinates change sign and
    /// 180 is taken off the rotation. For example, (100, -50, 30) becomes (-100, 50, -150). The
    /// angle is not wrapped into any fixed range.
    /// </summary>
    public void RotateSceneView(ref float posX, ref float posY, ref float rotation)
    {
        posX = -posX;
        posY = -posY;
        rotation = rotation - 180;
    }

    /// <summary>
    /// Undoes RotateSceneView: the signs flip back and 180 is added, so (-100, 50, -150) returns to
    /// (100, -50, 30). Calling either method twice in a row restores the point but moves the angle
    /// by 360.
    /// </summary>
    public void RotateNormalView(ref float posX, ref float posY, ref float rotation)
    {
        posX = -posX;
        posY = -posY;
        rotation = rotation + 180;
    }

    /// <summary>
    /// Searches DictMgr's gun config in order for the first entry whose resource id matches, parses
    /// that entry's string key and returns it as the gun id; with no match, the result is 1.
    /// int.Parse throws FormatException if the key is not a number. If several entries share a
    /// resource id, the dictionary's enumeration order decides which one wins.
    /// </summary>
    public int GetGunIdByResId(int resId)
    {
        int gid = 1;

        foreach (KeyValuePair<string,GunConfig> kv in DictMgr.Instance.m_dicGunConfig)
        {
            if (kv.Value.m_GunResID == resId)
            {
                return int.Parse(kv.Key);
            }
        }

        return gid;
    }

    /// <summary>
    /// Returns the whole GunConfig whose m_GunID equals sid, found by a linear search, or null when
    /// none matches; the dictionary key plays no part here.
    /// </summary>
    public GunConfig GetGunIdById(int sid)
    {
        GunConfig tgid = null;

        foreach (KeyValuePair<string, GunConfig> kv in DictMgr.Instance.m_dicGunConfig)
        {
            if (kv.Value.m_GunID == sid)
            {
                return kv.Value;
            }
        }

        return tgid;
    }

    /// <summary>
    /// Fixed table from id to a maximum count: 1 gives 3, 2 gives 8, 3 gives 28, 4 gives 88, 5
    /// gives 288 and 6 gives 698.
    /// </summary>
    public int GetMaxMaterialNumById(int id)
    {
        switch (id)
        {
            case 1:
                return 3;
            case 2:
                return 8;
            case 3:
                return 28;
            case 4:
                return 88;
            case 5:
                return 288;
            case 6:
                return 698;
            // Any other id, including 0 and negative values, gets the same 3 as id 1.
            default:
                return 3;
        }
    }

}
