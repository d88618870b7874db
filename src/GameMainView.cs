/*
 * Drives the main fishing-game screen. It keeps four seat views keyed 1 to 4, listens for game
 * events through EventsMgr, and sends each event to the seat of the user it concerns after mapping
 * the server chair id with ChairIDToMapChairID. Awake builds the seat dictionary and the shot
 * interval; Start loads the unlock config, attaches the handlers and asks for task info; OnDestroy
 * detaches the same handlers and clears the singleton. Once the local player has sat down, Update
 * counts down the freeze timer each frame and runs PlayShot, which draws the lock-on aim guide and
 * fires through the local seat at most once per shot interval. Touch input rotates the gun or
 * picks a lock target, while effect handlers spawn prefabs and remove them with DOTween sequences
 * or Invoke.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Engine;
using MyProto;
using DG.Tweening;

public class GameMainView : MonoBehaviour
{
    /// <summary>
    /// Aim marker used during the first phase of lock mode; PlayShot places it on the locked fish
    /// until HideLockFrist runs.
    /// </summary>
    public Transform m_FirshAmi;
    /// <summary>
    /// Looping aim marker that follows the locked fish after the first phase. OnFishCaptured also
    /// hides it.
    /// </summary>
    public Transform m_AmiLoop;
    public Transform m_Effect;
    /// <summary>
    /// Guide dots between the local gun muzzle and the locked fish. The first is placed at the
    /// muzzle, the last on the fish, and the inner ones step along the line in PlayShot.
    /// </summary>
    public List<Image> m_AmiLines;

    public UiAutoShotBtn m_AutoShotBtn;
    public UiAmiBtn m_LockShotBtn;
    public UiFullIceBtn m_IceBtn;
    public UiSummonBossBtn m_BossBtn;
    public UiNewTaskView m_TaskView;
    public GameObject m_UnlockBtn;
    public GameObject m_HuafeiBtn;

    /// <summary>
    /// Current special-gun tip instance created by showSpGun and removed by hideSpGun.
    /// </summary>
    GameObject m_SpGun_Tip;
    /// <summary>
    /// Current big-number popup created by showSpGunCaiJin; a new call replaces it.
    /// </summary>
    GameObject m_SpGun_Caijin;
    public Transform m_SpGun_Tip_bg;


    public Button m_DuobaoBtn;
    public Button m_GetCoinBtn;
    public Button m_AutoBtnBtn;


    /// <summary>
    /// Seat views keyed by mapped chair id 1 to 4. The loops over seats run i from 1 to Count, so
    /// they rely on these keys being contiguous from 1.
    /// </summary>
    public Dictionary<int, UISeatInfo> m_listSeatInfo;

    public UISeatInfo m_listSeatInfo1;
    public UISeatInfo m_listSeatInfo2;
    public UISeatInfo m_listSeatInfo3;
    public UISeatInfo m_listSeatInfo4;
    /// <summary>
    /// setWifiLogoLv selects one entry by index: 3 for the weakest level down to 0 for the
    /// strongest.
    /// </summary>
    public List<Transform> m_wifiLogo; // 3 4 2 1;

    public Transform m_coinObj;
    public Transform m_coinParentTran;

    /// <summary>
    /// Mapped chair id of the local player, set in OnUserSitDown. Until then it holds 0, which is
    /// not a key in m_listSeatInfo, so indexing the dictionary with it would throw
    /// KeyNotFoundException.
    /// </summary>
    public int m_myChairId;

    private GameObject m_LvUpEffect;
    private GameObject m_IceEffect;

    /// <summary>
    /// Lazily resolved scene instance. It is reset to null in OnDestroy, so the next access
    /// searches the scene again.
    /// </summary>
    private static GameMainView myInstance;
    public static GameMainView Instance
    {
        get
        {

            if (myInstance == null)
            {
                // FindObjectOfType returns null when no active GameMainView exists, so callers can
                // receive null.
                myInstance = FindObjectOfType(typeof(GameMainView)) as GameMainView;
            }

            return myInstance;
        }
    }

    /// <summary>
    /// Set only when the local user sits down. It gates both Update and onTouchEnter, so no firing
    /// or touch aiming happens before that.
    /// </summary>
    private bool m_playerHasSit = false;
    /// <summary>
    /// Layer mask for the UI and Top layers, used by IsClickUI to limit its raycast.
    /// </summary>
    private int m_mask;

    [HideInInspector]
    public bool m_isMouseDown = false;
    /// <summary>
    /// Lock-on mode flag. While it is true, touches pick targets instead of aiming, and PlayShot
    /// aims at the seat's locked fish.
    /// </summary>
    private bool m_isLock = false;
    private bool m_isAutoShot = false;
    private bool m_isAutoTrick = false;//绝杀锁定
    public bool m_isAutoAmi = false;//连锁自瞄
    public bool m_isAutoBig = false;


    /// <summary>
    /// HideLockFrist sets this to false three seconds after the first lock frame. Nothing in this
    /// class sets it back to true.
    /// </summary>
    private bool m_ShowAmiFirst = true; // 瞄准显示出来到有结果的过程,只显示第一发的动画

    /// <summary>
    /// Unlock-gun entries loaded in Start. UpdataMyDiamond indexes them by the current unlock
    /// level.
    /// </summary>
    private List<UnlockGunDataDefine> gunList = new List<UnlockGunDataDefine>();

    /// <summary>
    /// Minimum seconds between local shots. Awake overwrites it from the user's configured shot
    /// time.
    /// </summary>
    float SHOT_SPACE_TIME = 0.1f;

    public bool IsLock { get { return m_isLock; } }
    /// <summary>
    /// Countdown in seconds until the next local shot is allowed. PlayShot decreases it every
    /// frame.
    /// </summary>
    private float m_lastShotTime = 0;
    private bool m_isCreateripple = false;
    /// <summary>
    /// Last position passed to onTouchMove, used to skip rotating the gun again for an unchanged
    /// position.
    /// </summary>
    private Vector3 m_lastMousePos = Vector3.zero;

    private void Awake()
    {
        // The configured shot time is in milliseconds, so 200 becomes 0.2 seconds.
        SHOT_SPACE_TIME = ControlsBase<UserBaseInfoControl>.Instance.getShotTime() / 1000.0f;
        // Values of 50 ms or less, including zero and negatives, fall back to 0.15 seconds. For
        // example, 40 ms becomes 0.15 s instead of 0.04 s.
        if (SHOT_SPACE_TIME <= 0.05f)
        {
            SHOT_SPACE_TIME = 0.15f;
        }

        // Caps rendering at 30 frames per second, which also sets how often PlayShot and
        // IceTimeUpdate tick.
        Application.targetFrameRate = 30;
        m_listSeatInfo = new Dictionary<int, UISeatInfo>();

        // Keys must match what ChairIDToMapChairID returns, because every handler looks up seats
        // by that mapped value.
        m_listSeatInfo.Add(1, m_listSeatInfo1);
        m_listSeatInfo.Add(2, m_listSeatInfo2);
        m_listSeatInfo.Add(3, m_listSeatInfo3);
        m_listSeatInfo.Add(4, m_listSeatInfo4);

        GameMainMgr.Instance.m_bInitGameSence = true;
        // Shows the initial signal level from the network manager before any update arrives.
        setWifiLogoLv(NetworkMsgManager.Instance.m_LiftNum);

        // Invoke uses the method name as a string, so renaming CleanPool would stop the repeat
        // without a compile error.
        InvokeRepeating("CleanPool", 30, 30);//每30秒清一次池
    }

    void Start()
    {
        // Loads the unlock-gun table from the "Lock" JSON config. UpdataMyDiamond reads entries by
        // unlock level.
        gunList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<UnlockGunDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Lock"));
        // Bit mask with both the UI and Top layers set. For example, layers 5 and 8 give
        // (1<<5)|(1<<8) = 288.
        m_mask = 1 << LayerMask.NameToLayer("UI") | 1 << LayerMask.NameToLayer("Top");
        // Handlers are attached here and detached in RemoveEventListener. Both lists must name the
        // same event and method pairs, or handlers stay attached after this view is destroyed.
        InitEventListener();
        BulletManager.Instance.Init();

        // The unlock button starts hidden; SetUnlockSwitch decides later whether to show it.
        m_UnlockBtn.SetActive(false);

        // Hides the Huafei button when getReceverHuafei returns 1 or getShenheSwitch returns 0.
        if (ControlsBase<UserBaseInfoControl>.Instance.getReceverHuafei() == 1 || ControlsBase<UserBaseInfoControl>.Instance.getShenheSwitch() == 0)//上架不显示话费兑换
        {
            m_HuafeiBtn.SetActive(false);
        }

        // A Duobao switch of 1 keeps the button visible but stops it taking raycasts, so taps pass
        // through. A switch of 2 hides it and moves two buttons and the auto-shot extension 100
        // units up into the gap. Other values leave the layout unchanged.
        if (ControlsBase<UserBaseInfoControl>.Instance.getDuobaoSwitch() == 1)
        {
            m_DuobaoBtn.GetComponent<Image>().raycastTarget = false;
        }
        else if (ControlsBase<UserBaseInfoControl>.Instance.getDuobaoSwitch() == 2)
        {
            m_DuobaoBtn.gameObject.SetActive(false);
            m_GetCoinBtn.transform.localPosition = new Vector3(m_GetCoinBtn.transform.localPosition.x, m_GetCoinBtn.transform.localPosition.y + 100, m_GetCoinBtn.transform.localPosition.z);
            m_AutoBtnBtn.transform.localPosition = new Vector3(m_AutoBtnBtn.transform.localPosition.x, m_AutoBtnBtn.transform.localPosition.y + 100, m_AutoBtnBtn.transform.localPosition.z);
            m_AutoShotBtn.m_extBg.transform.localPosition = new Vector3(m_AutoShotBtn.m_extBg.transform.localPosition.x, m_AutoShotBtn.m_extBg.transform.localPosition.y + 100, m_AutoBtnBtn.transform.localPosition.z);
        }

        // Sends the new-task request, then shows the task view only if a task is already in
        // progress.
        MainGameControl.Instance.Send_NewTask_Info();
        NewCommerTaskData doTask = ControlsBase<NewCommerTaskControl>.Instance.getDoTaskDataInfo();
        if (doTask != null)
        {
            m_TaskView.showView(doTask);
        }

        // Reports the game-scene code 2 to the Android side.
        setSceneAndroid(2);
    }

    /// <summary>
    /// 设置场景代码到安卓里面
    /// </summary>
    /// <param name="type">1是大厅,2是游戏场景</param>
    public void setSceneAndroid(int type)
    {
        // Only runs when YoumengCount.isOpenYM is set. It takes currentActivity from UnityPlayer
        // and calls its setScene with the code; the using blocks release the Java references.
        if (YoumengCount.isOpenYM)
        {
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    jo.Call("setScene", type);
                }
            }
        }
        MyDebug.Log(string.Empty);
    }

    void OnDestroy()
    {
        // Detaches the handlers before the singleton is cleared, so no event reaches a destroyed
        // view through the static instance.
        RemoveEventListener();

        myInstance = null;
        m_listSeatInfo.Clear();
    }

    void Update()
    {
        // Nothing runs until the local player has a seat, so m_myChairId is valid in the calls
        // below.
        if (!m_playerHasSit) { return; }

        // Freeze countdown runs before firing in each frame.
        IceTimeUpdate();
        PlayShot();
    }

    void CleanPool() { GamePoolManager.Instance.DespawnAll(); }

    public bool getAutoShot()
    {
        return m_isAutoShot;
    }

    /// <summary>
    /// Toggles auto fire: it switches it on and shows the button effect, or cancels it if it is
    /// already on.
    /// </summary>
    public void AutoShot()
    {
        if (!m_isAutoShot)
        {
            m_isAutoShot = true;
            m_AutoShotBtn.m_clickEffect.gameObject.SetActive(true);
        }
        else
        {
            CancelShot();
        }
    }

    public void setAutoTrick(bool isAuto)
    {
        m_isAutoTrick = isAuto;
    }

    public bool getAutoTrick()
    {
        return m_isAutoTrick;
    }


    /// <summary>
    /// Turns auto fire off and hides the button effect; it does nothing when auto fire is already
    /// off.
    /// </summary>
    void CancelShot()
    {
        if (m_isAutoShot)
        {
            m_isAutoShot = false;
            m_AutoShotBtn.m_clickEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Payload is a boxed int user id. With lock off, an event for the local user turns lock on,
    /// resets the lock button cooldown and shows its cooldown image and effect. With lock on, the
    /// same user's event cancels it, and events for other users change nothing.
    /// </summary>
    public void LockShot(object data)
    {
        int user_id = (int)data;
        if (!m_isLock)
        {
            if (UserInfoMgr.Instance.IsMyself(user_id))
            {
                m_isLock = true;

                m_LockShotBtn.currentCoolDown = 0;
                m_LockShotBtn.m_isSkill = true;
                m_LockShotBtn.m_isClick = true;

                m_LockShotBtn.m_SkillCdImage.gameObject.SetActive(true);
                Sprite Lockmc = ResourcesLoad.Load<Sprite>("Texture/UI_image/youxinei/n_miaozhun");
                ((Image)m_LockShotBtn.GetComponent("Image")).sprite = Lockmc;
                m_LockShotBtn.m_clickEffect.gameObject.SetActive(true);
            }

            // Runs for any user's event while lock is off. If FishInfoMgr offers an auto target,
            // it becomes the local seat's lock fish.
            Fish autoFish = FishInfoMgr.Instance.GetAutoFish();
            if (autoFish != null)
            {
                m_listSeatInfo[m_myChairId].SetLockFish(autoFish);
            }
        }
        else
        {
            if (UserInfoMgr.Instance.IsMyself(user_id))
            {
                CancelLockShot(0);
            }
        }
    }

    /// <summary>
    /// Clears lock mode and the lock button effect. The payload is ignored, so LockShot can call it
    /// with 0.
    /// </summary>
    void CancelLockShot(object data)
    {
        if (m_isLock)
        {
            m_isLock = false;
            Sprite LockNrml = ResourcesLoad.Load<Sprite>("Texture/UI_image/youxinei/n_miaozhun");
            ((Image)m_LockShotBtn.GetComponent("Image")).sprite = LockNrml;
            m_LockShotBtn.m_clickEffect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Refreshes only the local seat's treasure display, whatever the payload holds.
    /// </summary>
    private void OnUpdateUserInfo(object data)
    {
        m_listSeatInfo[m_myChairId].UpdateTreasure();
    }

    /// <summary>
    /// Payload is a MainGameUserModel. Its weapon info is dropped before the seat view is reset.
    /// </summary>
    private void OnUserStandUp(object data)
    {
        MainGameUserModel user = (MainGameUserModel)data;
        if (GameMainMgr.Instance.m_dicAllUserWeaponInfo.ContainsKey(user.UserId))
        {
            GameMainMgr.Instance.m_dicAllUserWeaponInfo.Remove(user.UserId);
        }

        int temp = GameMainMgr.Instance.ChairIDToMapChairID(user.SeatId);
        int listIndex = temp;

        // Mapped ids outside 1 to Count (for example 0 or 5 with four seats) are logged and
        // ignored instead of throwing on the dictionary lookup.
        if (listIndex <= 0 || listIndex > m_listSeatInfo.Count)
        {
            MyDebug.Log("玩家椅子ID无效:" + listIndex + "/" + user.SeatId);
            return;
        }

        UISeatInfo seat = m_listSeatInfo[listIndex];
        // Unity's bool conversion also treats a destroyed seat object as false.
        if (seat) { seat.StandUp(); }
    }

    /// <summary>
    /// 玩家坐下
    /// </summary>
    public void OnUserSitDown(object data)
    {
        // Sit-down events are ignored until GameMainMgr marks the first scene request as done.
        if ((!GameMainMgr.Instance.m_bFirstRequesSence))
        {
            return;
        }

        CMD_S_PlayerInfo1 playerInfo = (CMD_S_PlayerInfo1)data;
        MainGameUserModel muserModelInfo = UserInfoMgr.Instance.GetUserByUserID(playerInfo.dwUserID);
        short pivotPos = (short)GameMainMgr.Instance.ChairIDToMapChairID(muserModelInfo.SeatId);
        // For the local user, this records the seat, enables Update and touch aiming, and shows
        // the add and reduce buttons. Other players' seats get those buttons hidden.
        if (UserInfoMgr.Instance.IsMyself(playerInfo.dwUserID))
        {
            m_playerHasSit = true;
            m_myChairId = pivotPos;

            m_listSeatInfo[pivotPos].m_AddBtn.gameObject.SetActive(true);
            m_listSeatInfo[pivotPos].m_RedBtn.gameObject.SetActive(true);
        }
        else
        {
            m_listSeatInfo[pivotPos].m_AddBtn.gameObject.SetActive(false);
            m_listSeatInfo[pivotPos].m_RedBtn.gameObject.SetActive(false);
        }
        // The seat receives both the mapped position and the raw server seat id.
        m_listSeatInfo[pivotPos].SitDown(playerInfo, pivotPos, (short)muserModelInfo.SeatId);
    }

    /// <summary>
    /// Payload is a CMD_S_Bullet. The local player's own bullets are skipped here because PlayShot
    /// fires them on the local seat.
    /// </summary>
    private void PlayerShot(object data)
    {
        if (data == null)
        {
            MyDebug.LogError("子弹信息为空!");
            return;
        }

        CMD_S_Bullet bulletInfo = (CMD_S_Bullet)data;

        if (bulletInfo.byWeapon >= 20)
        {
            MyDebug.Log(string.Empty);
        }

        // The user id is held in the upper 32 bits of the bullet id. For example,
        // 0x0000000700000012 gives user 7.
        int userId = (int)(bulletInfo.n64BulletID >> 32);
        MainGameUserModel muserModelInfo = UserInfoMgr.Instance.GetUserByUserID(userId);
        if (muserModelInfo != null)
        {
            short pivotPos = (short)GameMainMgr.Instance.ChairIDToMapChairID(muserModelInfo.SeatId);
            UISeatInfo seatInfo = m_listSeatInfo[pivotPos];

            // Weapon 10 takes the small-gun path through ShotMin; every other weapon value uses
            // Shot.
            if (bulletInfo.byWeapon == 10)
            {
                if (!UserInfoMgr.Instance.IsMyself(userId))
                {
                    seatInfo.ShotMin(bulletInfo);
                }
            }
            else
            {
                if (!UserInfoMgr.Instance.IsMyself(userId))
                {
                    seatInfo.Shot(bulletInfo);
                }
            }
        }
    }
    /// <summary>
    /// Same routing as PlayerShot for the small-gun event, except that every remote bullet goes
    /// through ShotMin.
    /// </summary>
    private void PlayerMinShot(object data)
    {
        if (data == null)
        {
            MyDebug.LogError("子弹信息为空!");
            return;
        }
        CMD_S_Bullet bulletInfo = (CMD_S_Bullet)data;

        int userId = (int)(bulletInfo.n64BulletID >> 32);
        MainGameUserModel muserModelInfo = UserInfoMgr.Instance.GetUserByUserID(userId);
        if (muserModelInfo != null)
        {
            short pivotPos = (short)GameMainMgr.Instance.ChairIDToMapChairID(muserModelInfo.SeatId);
            UISeatInfo seatInfo = m_listSeatInfo[pivotPos];

            if (!UserInfoMgr.Instance.IsMyself(userId))
            {
                seatInfo.ShotMin(bulletInfo);
            }
        }
    }

    /// <summary>
    /// Only for the local user, this updates the shared gun-level config, the controller level and
    /// the switch sound. The seat's gun level display is adjusted for every user.
    /// </summary>
    private void OnChangeWeaponGunLv(object data)
    {
        CMD_S_SelectPower cmd = (CMD_S_SelectPower)data;
        if (UserInfoMgr.Instance.IsMyself(cmd.dwUserID))
        {
            GameMainMgr.Instance.m_gunLvConfig = ControlsBase<GunConfigParser>.Instance.GetGunLvConfigByLevel(cmd.wPower);
            MainGameControl.Instance.setLv(cmd.wPower);
            AudioManager.PlayEffectAudio("SwitchCannon", false, false);
        }

        // The user must already be known to UserInfoMgr; its SeatId is mapped to the seat key.
        int chairId = UserInfoMgr.Instance.GetUserByUserID(cmd.dwUserID).SeatId;
        short pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);
        m_listSeatInfo[pos].AdjustGunLv(cmd.wPower);
    }

    /// <summary>
    /// The payload's nGold is applied as the new total through AddGoldByTotal, and then the seat
    /// redraws.
    /// </summary>
    private void OnUpdateTreasure(object data)
    {
        CMD_PK_GG_UpdateGold Info = (CMD_PK_GG_UpdateGold)data;
        if (UserInfoMgr.Instance.IsMyself(Info.dwUserID))
        {

        }
        int chairId = UserInfoMgr.Instance.GetUserByUserID(Info.dwUserID).SeatId;
        short pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);
        m_listSeatInfo[pos].m_playerTreasure.AddGoldByTotal((long)Info.nGold);
        m_listSeatInfo[pos].UpdateTreasure();
    }
    /// <summary>
    /// Sets the seat's Duobao count from nDuob and redraws the lottery display.
    /// </summary>
    private void OnUpdateLottery(object data)
    {
        CMD_PK_GG_UpdateGold Info = (CMD_PK_GG_UpdateGold)data;
        if (UserInfoMgr.Instance.IsMyself(Info.dwUserID))
        {

        }
        int chairId = UserInfoMgr.Instance.GetUserByUserID(Info.dwUserID).SeatId;
        short pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);
        m_listSeatInfo[pos].m_playerTreasure.setDuobs(Info.nDuob);
        m_listSeatInfo[pos].UpdateLottery();
    }

    /// <summary>
    /// Payload is a CMD_S_FishCaptured listing dwCaptureFishCount fish ids captured by one user.
    /// For each fish it may send a bomb request, show a boss capture display, notify all seats,
    /// draw king links and run the fish's capture and death sequence.
    /// </summary>
    private void OnFishCaptured(object data)
    {
        CMD_S_FishCaptured Info = (CMD_S_FishCaptured)data;
        MainGameUserModel user = UserInfoMgr.Instance.GetUserByUserID(Info.dwUserID);
        int temp = GameMainMgr.Instance.ChairIDToMapChairID(user.SeatId);
        int pos = temp;
        UISeatInfo view = m_listSeatInfo[pos];
        // Weapon types of 20 and above fired by the local player show the big-number popup with
        // the total gold, and vibrate the device when shake is enabled in GameSet.
        if (Info.cbWeaponType >= 20&& UserInfoMgr.Instance.IsMyself(Info.dwUserID))
        {
            showSpGunCaiJin(Info.dwTotalGoldValue);
            if (GameSet.m_gameShakeState)
            {
                Handheld.Vibrate();
            }
        }

        // Only the first dwCaptureFishCount ids in FishIDList are read.
        for (int j = 0; j < Info.dwCaptureFishCount; j++)
        {
            int fishId = Info.FishIDList[j];
            Fish fish = FishInfoMgr.Instance.GetFishObj(fishId);

            

            if (fish != null)
            {
                MyDebug.Log(fish.getfishMultiple());
            }
            CMD_Fish_Data fishData = FishInfoMgr.Instance.GetFishData(fishId);
            // Ids without fish data are skipped entirely. The config lookup below uses the data's
            // cbKind, so that kind must exist in m_dicConfogData.
            if (fishData == null) { continue; }

            FishConfigData config = FishInfoMgr.Instance.m_dicConfogData[fishData.cbKind];

            if (fish != null)
            {
                // A captured fish of type 30 makes the client send a full-screen bomb request. It
                // lists the ids of all fish currently on screen and takes room, table, seat and
                // player from the local seat.
                if (fish.m_fishType == 30)
                {
                    RequestFullScreenBombMsg msg = new RequestFullScreenBombMsg();
                    msg.setRoomId(Instance.getSeatInfo().getRoomId());
                    msg.setTableId(Instance.getSeatInfo().getTableId());
                    msg.setSeatIndex(Instance.getSeatInfo().getSeatId());
                    msg.setPlayerId(Instance.getSeatInfo().getUserId());

                    List<int> fishsList = new List<int>();
                    List<Fish> fishObjs = FishInfoMgr.Instance.GetAllFishObj();
                    foreach (Fish single in fishObjs)
                    {
                        if (single.IsInScreen)
                        {
                            fishsList.Add(single.m_fishID);
                        }
                    }

                    msg.setFishId(fishsList);

                    msg.setData();
                    NetworkMsgManager.Instance.sendMsg(msg);
                }


                // The boss capture display needs a m_showBoss value longer than one character and
                // a weapon type below 20.
                if (config.m_showBoss!=null&&config.m_showBoss.Length>1 && Info.cbWeaponType < 20)
                {
                    view.OnFishCaptured(config.m_showBoss, Info.wBulletMultiple, Info.dwTotalGoldValue);
                }

                // Tells every seat 1 to Count that this fish is gone.
                for (int i = 1; i <= m_listSeatInfo.Count; i++)
                {
                    m_listSeatInfo[i].FishDead(fish);
                }

                Vector3 targetPos = fish.transform.position;

                // When the config names exactly one kill kind, this fish links a line to each
                // other fish in the same capture whose kind matches. For example, with
                // m_killFishes {"12"}, every other captured fish of cbKind 12 is linked.
                // short.Parse throws on a non-numeric entry.
                if (config.m_killFishes != null && config.m_killFishes.Length == 1)
                {
                    short tempFishId = short.Parse(config.m_killFishes[0]);
                    for(int i = 0; i < Info.dwCaptureFishCount; i++)
                    {
                        int otherId = Info.FishIDList[i];
                        CMD_Fish_Data otherData = FishInfoMgr.Instance.GetFishData(otherId);
                        Fish other = FishInfoMgr.Instance.GetFishObj(otherId);
                        if(other != null && otherId != fishId && otherData.cbKind == tempFishId)
                        {
                            fish.LinkKingLine(other);
                        }
                    }
                }
                // Capture animation first, then the death handling. HanldFishDie receives the
                // fish's index j in the capture list and whether the capturer is the local user.
                fish.HandFishCaptured(targetPos, "Captured", Info.cbWeaponType);
                fish.HanldFishDie(j, Info.dwTotalGoldValue, user.SeatId, Info.cbWeaponType, Info.dwtype, UserInfoMgr.Instance.IsMyself(Info.dwUserID));

                m_AmiLoop.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Refreshes the treasure display of the payload user's seat; unknown users are ignored.
    /// </summary>
    private void OnPlayerTreasure(object data)
    {
        CMD_S_PlayerInfo2 treasure = (CMD_S_PlayerInfo2)data;
        MainGameUserModel muserModelInfo = UserInfoMgr.Instance.GetUserByUserID(treasure.dwUserID);
        if (muserModelInfo != null)
        {
            short pivotPos = (short)GameMainMgr.Instance.ChairIDToMapChairID(muserModelInfo.SeatId);
            m_listSeatInfo[pivotPos].UpdateTreasure();
        }
    }

    private void OnPlayerInfoUpdate(object data)
    {
        CMD_S_PlayerInfo3 info = (CMD_S_PlayerInfo3)data;
        short chairId = GetChairID(info.dwUserID);

        // GetChairID returns -1 for an unknown user, and the update stops there.
        if (chairId == -1) { return; }

        var pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);

        m_listSeatInfo[pos].PlayerLevelUp(info.nCurLevel);

        // Level-up gold is shown only for the local user and only when it is positive;
        // OnPlayerLevelUpdate receives the amount as a boxed int.
        if (UserInfoMgr.Instance.IsMyself(info.dwUserID) && info.nGetGold > 0)
        {
            OnPlayerLevelUpdate(info.nGetGold);
        }
    }

    /// <summary>
    /// Reached from the GAME_PLAYER_LEVEL_UP event and directly from OnPlayerInfoUpdate; in both
    /// cases the payload must be a boxed int. It shows a level-up panel with the amount, then
    /// reveals the reward item after one second.
    /// </summary>
    private void OnPlayerLevelUpdate(object data)
    {
        int num = (int)data;

        if (m_Effect != null)
        {
            // Only one level-up panel exists at a time, so a previous one is destroyed first.
            if (m_LvUpEffect != null)
            {
                Destroy(m_LvUpEffect);
                m_LvUpEffect = null;
            }

            //播放音效
            AudioManager.PlayEffectAudio("Reward", false, false);
            // Integer Random.Range(1, 1) returns 1, so one reward item is built.
            int effectCount = Random.Range(1, 1);
            m_LvUpEffect = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/MainGame/LvUp"), Vector3.zero, Quaternion.identity);
            if (m_LvUpEffect != null)
            {
                m_LvUpEffect.SetActive(true);
                m_LvUpEffect.transform.SetParent(m_Effect.transform, false);
                GameObject[] goItem = new GameObject[effectCount];

                RectTransform[] rt = m_LvUpEffect.GetComponentsInChildren<RectTransform>();
                foreach (var item in rt)
                {
                    // Reward items go under the child named "content", each showing the amount and
                    // starting fully transparent.
                    if (item.name == "content")
                    {
                        for (int i = 0; i < goItem.Length; i++)
                        {
                            GameObject obj = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Reward/reward_item"), Vector3.zero, Quaternion.identity);
                            if (obj != null)
                            {
                                goItem[i] = obj;
                                obj.SetActive(true);

                                Image[] images = obj.GetComponentsInChildren<Image>();
                                foreach (var img in images)
                                {
                                    // A zero-duration DOFade applies the alpha at once, so the
                                    // item is hidden before its first rendered frame.
                                    img.DOFade(0.0f, 0);
                                }
                                Text[] txts = obj.GetComponentsInChildren<Text>();
                                foreach (var txt in txts)
                                {
                                    txt.text = num.ToString();
                                    txt.DOFade(0.0f, 0);
                                }

                                obj.transform.SetParent(item.transform, false);
                            }
                        }
                    }
                    // The child named "get" starts at zero scale and grows to full size over 0.2
                    // seconds after a one-second wait.
                    if (item.name == "get")
                    {
                        item.transform.DOScale(new Vector3(0, 0, 0), 0);
                        Sequence s0 = DOTween.Sequence();
                        s0.AppendInterval(1.0f);
                        s0.AppendCallback(delegate ()
                        {
                            item.transform.DOScale(new Vector3(1, 1, 1), 0.2f);
                        });
                    }
                }

                // After one second, each reward item becomes opaque and gets PopRewardEff. The
                // delay index * 0 adds no stagger between items.
                Sequence s = DOTween.Sequence();
                s.AppendInterval(1.0f);
                s.AppendCallback(delegate ()
                {
                    for (int i = 0; i < goItem.Length; i++)
                    {
                        // Copies the loop counter because C# closures share the for variable;
                        // without the copy every callback would read goItem.Length.
                        int index = i;

                        Sequence s2 = DOTween.Sequence();
                        s2.AppendInterval(index * 0f);
                        s2.AppendCallback(delegate ()
                        {
                            goItem[index].SetActive(true);
                            Image[] images = goItem[index].GetComponentsInChildren<Image>();
                            foreach (var img in images)
                            {
                                img.DOFade(1.0f, 0.0f);
                            }
                            Text[] txts = goItem[index].GetComponentsInChildren<Text>();
                            foreach (var txt in txts)
                            {
                                txt.DOFade(1.0f, 0.0f);
                            }

                            goItem[index].AddComponent<PopRewardEff>();
                        });
                    }
                });
            }
        }
    }

    /// <summary>
    /// Boss召唤
    /// </summary>
    /// <param name="data"></param>
    private void OnSummonBoss(object data)
    {
        int user_id = (int)data;

        if (m_Effect != null)
        {
            if (UserInfoMgr.Instance.IsMyself(user_id))
            {
                m_BossBtn.m_isSkill = true;
                m_BossBtn.currentCoolDown = 0;
                m_BossBtn.m_SkillCdImage.gameObject.SetActive(true);
            }

            int effectCount = Random.Range(1, 1);

            GameObject SummonEffect = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Effect/game/props/Props_Summon_01"), Vector3.zero, Quaternion.identity);
            if (SummonEffect != null)
            {
                SummonEffect.SetActive(true);
                SummonEffect.transform.SetParent(m_Effect.transform, false);
                Sequence seq = DOTween.Sequence();
                seq.AppendInterval(5.0f);
                seq.AppendCallback(delegate ()
                {
                    Destroy(SummonEffect);
                });
            }
        }
    }

    /// <summary>
    /// 冰冻
    /// </summary>
    /// <param name="data"></param>
    private void OnIceCard(object data)
    {
        int user_id = (int)data;

        if (m_Effect != null)
        {
            if (m_IceEffect != null)
            {
                Destroy(m_IceEffect);
                m_IceEffect = null;
            }

            int effectCount = Random.Range(1, 1);

            m_IceEffect = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Effect/game/props/Props_Frozen_01"), Vector3.zero, Quaternion.identity);
            if (m_IceEffect != null)
            {
                if (UserInfoMgr.Instance.IsMyself(user_id))
                {
                    m_IceBtn.m_isSkill = true;
                    m_IceBtn.currentCoolDown = 0;
                    m_IceBtn.m_SkillCdImage.gameObject.SetActive(true);
                }

                m_IceEffect.SetActive(true);
                m_IceEffect.transform.SetParent(m_Effect.transform, false);

                // Timer and flag are set only when the prefab loaded, so a failed load starts no
                // freeze.
                m_Icetime = 10.0f;
                m_IsIce = true;
            }
        }
    }

    /// <summary>
    /// Seconds of freeze left, counted down by IceTimeUpdate.
    /// </summary>
    private float m_Icetime;

    /// <summary>
    /// True while a freeze is active; it tells IceTimeUpdate whether expiry still needs handling.
    /// </summary>
    private bool m_IsIce = false;

    public Text m_Ceshi_xiaoxi;
    public Text m_Ceshi_jiexi;

    /// <summary>
    /// Acts only while a freeze effect exists. It removes the effect and zeroes the timer and flag,
    /// so IceTimeUpdate does not release the freeze again.
    /// </summary>
    private void OnReleaseIce(object data)
    {
        if (m_Effect != null && m_IceEffect != null)
        {
            Destroy(m_IceEffect);

            m_IceEffect = null;

            m_Icetime = 0.0f;

            m_IsIce = false;
        }
    }


    /// <summary>
    /// 冰冻时间检测
    /// </summary>
    private void IceTimeUpdate()
    {
        if (m_Icetime > 0)
        {
            m_Icetime -= Time.deltaTime;
        }
        if (m_Icetime <= 0 && m_IsIce)
        {
            List<Fish> list = FishInfoMgr.Instance.GetAllFishObj();
            foreach (var item in list)
            {
                item.IceHitBack();
            }
            OnReleaseIce(null);
        }
    }

    /// <summary>
    /// Payload is a CMD_S_ItemDrop. For each dropped item whose fish still exists, an icon appears
    /// at the fish, waits 1.5 seconds, flies to the dropper's seat in one second and is destroyed.
    /// Drops whose fish is gone show nothing.
    /// </summary>
    private void OnItemDrop(object data)
    {
        CMD_S_ItemDrop drop = (CMD_S_ItemDrop)data;

        foreach (var item in drop.ItemList)
        {
            Fish fish = FishInfoMgr.Instance.GetFishObj(item.fish_id);

            if (fish != null)
            {
                GameObject go = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Game/ItemDrop"), fish.transform.localPosition, Quaternion.identity);
                if (go != null)
                {
                    go.SetActive(true);
                    // SetParent with worldPositionStays false keeps the fish's local position as
                    // the icon's local position under this view.
                    go.transform.SetParent(transform, false);
                    // A zero-duration relative move lifts the icon 50 units above the fish at
                    // once.
                    go.transform.DOBlendableLocalMoveBy(new Vector3(0, 50.0f, 0), 0.0f);

                    go.transform.Find("item").GetComponent<Image>().sprite = ControlsBase<ItemControls>.Instance.getItemIcon(item.items_id);
                    go.transform.Find("item").GetComponent<Image>().SetNativeSize();

                    int user_id = drop.dwUserID;

                    MainGameUserModel mUserModel = UserInfoMgr.Instance.GetUserByUserID(user_id);
                    if (mUserModel != null)
                    {
                        int pivotPos = GameMainMgr.Instance.ChairIDToMapChairID(mUserModel.SeatId);
                        GAME_PLAYER_PIVOT pos = (GAME_PLAYER_PIVOT)pivotPos;
                        // The mapped seat number is cast to GAME_PLAYER_PIVOT to get the seat's
                        // screen position.
                        Vector3 posTo = CoinMgr.Instance.GetPlayerPos(pos);
                        Sequence s = DOTween.Sequence();
                        s.AppendInterval(1.5f);
                        s.Append(go.transform.DOLocalMove(posTo, 1.0f))
                        .AppendCallback(() =>
                        {
                            Destroy(go);
                        });

                        if (UserInfoMgr.Instance.IsMyself(user_id))
                        {
                            // For the local user, item 1002 also shows the Duobao tip, which rises
                            // 50 units after 1.5 seconds and is then destroyed.
                            if (item.items_id == 1002)
                            {
                                Vector3 tipPos = CoinMgr.Instance.GetPlayerDuoTipPos(pos);
                                GameObject duobaotip = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Game/duobao_tip"), tipPos, Quaternion.identity);
                                duobaotip.SetActive(true);
                                duobaotip.transform.SetParent(transform, false);
                                duobaotip.transform.Find("item").GetComponent<Image>().SetNativeSize();
                                Sequence tip = DOTween.Sequence();
                                tip.AppendInterval(1.5f);
                                tip.Append(duobaotip.transform.DOLocalMove(new Vector3(tipPos.x, tipPos.y + 50.0f, 0), 1.0f))
                  .AppendCallback(() =>
                  {
                      Destroy(duobaotip);
                  });
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Marks the fish named in the payload for critical death; it does nothing when the fish no
    /// longer exists.
    /// </summary>
    private void OnCriticalFish(object data)
    {
        CMD_S_DoubleAward award = (CMD_S_DoubleAward)data;

        Fish fish = FishInfoMgr.Instance.GetFishObj(award.dwFishID);
        if (fish != null)
        {
            fish.IsCriticalDead = true;
        }
    }

    /// <summary>
    /// 鱼跑出路径之外
    /// </summary>
    /// <param name="data"></param>
    private void OnFishOutOfPath(object data)
    {
        Fish fish = (Fish)data;

        for (int i = 1; i <= m_listSeatInfo.Count; i++)
        {
            if (m_listSeatInfo[i].m_lockFish == fish)
            {
                m_listSeatInfo[i].SetLockFish(null);
            }
        }
    }

    /// <summary>
    /// 解锁小炮
    /// </summary>
    private void OnUserUnlockMinGun(object data)
    {
        CMD_S_SelectWeapon cmd = (CMD_S_SelectWeapon)data;
        int chairId = GetChairID(cmd.dwUserID);
        short pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);
        UserWeaponInfo userWeapon = GameMainMgr.Instance.m_dicAllUserWeaponInfo[cmd.dwUserID];
        m_listSeatInfo[pos].m_isLockMin = false;
        m_listSeatInfo[pos].UnlockMinGun();
    }


    /// <summary>
    /// 安装武器
    /// </summary>
    private void OnUserInstallGun(object data)
    {
        CMD_S_SelectWeapon cmd = (CMD_S_SelectWeapon)data;
        int chairId = GetChairID(cmd.dwUserID);
        short pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);
        int level = cmd.byWeaponLv;
        if (UserInfoMgr.Instance.IsMyself(cmd.dwUserID))
        {
            GameMainMgr.Instance.m_gunLvConfig = ControlsBase<GunConfigParser>.Instance.GetGunLvConfigByLevel(cmd.wPower);
            MainGameControl.Instance.setLv(cmd.wPower);
        }

        if (!cmd.isSpecialGun)
        {
            if (cmd.minGunId > 0)
            {
                m_listSeatInfo[pos].m_isLockMin = false;
            }
            else
            {
                m_listSeatInfo[pos].m_isLockMin = true;
            }
        }
        // Weapon type and id come from the shared weapon info, which must already hold this user.
        // The level comes from byWeaponLv.
        UserWeaponInfo userWeapon = GameMainMgr.Instance.m_dicAllUserWeaponInfo[cmd.dwUserID];
        m_listSeatInfo[pos].InstallWeapon(userWeapon.weaponType, userWeapon.weaponID, level, cmd.dwUserID);
    }

    /// <summary>
    /// 显示大金币界面
    /// </summary>
    public void showSpGunCaiJin(int num)
    {
        if (m_SpGun_Caijin != null)
        {
            hideSpGunCaiJin();
        }


        m_SpGun_Caijin = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/MainGame/CaiJin"), Vector3.zero, Quaternion.identity);
        if (m_SpGun_Caijin != null)
        {
            m_SpGun_Caijin.SetActive(true);
            m_SpGun_Caijin.transform.SetParent(m_SpGun_Tip_bg);

            m_SpGun_Caijin.transform.localPosition = Vector3.zero;
            m_SpGun_Caijin.transform.localScale = Vector3.one;
            RectTransform[] rt = m_SpGun_Caijin.GetComponentsInChildren<RectTransform>();
            foreach (var item in rt)
            {
                if (item.name == "textNum")
                {
                    item.GetComponent<Text>().text = num.ToString();
                    item.transform.DOScale(new Vector3(0, 0, 0), 0);
                    Sequence s0 = DOTween.Sequence();
                    s0.AppendInterval(0.4f);
                    s0.Append(item.transform.DOScale(new Vector3(1, 1, 1), 0.2f));
                        
                }
            }


            // Invoke by name, so the method name string must match hideSpGunCaiJin exactly.
            Invoke("hideSpGunCaiJin", 2f);
        }
    }

    /// <summary>
    /// 隐藏金币界面
    /// </summary>
    public void hideSpGunCaiJin()
    {
        if (m_SpGun_Caijin != null)
        {
            m_SpGun_Caijin.SetActive(false);
            m_SpGun_Caijin.transform.SetParent(null);
            Destroy(m_SpGun_Caijin);
            m_SpGun_Caijin = null;
        }
    }



    /// <summary>
    /// 全频 闪电 海神显示
    /// </summary>
    public void showSpGun(int tp)
    {
        if (m_SpGun_Tip != null)
        {
            hideSpGun();
        }
        if (tp == 3)
        {
            m_SpGun_Tip = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Effect/game/cannon_effect/special_tips/laser_tips_01"), Vector3.zero, Quaternion.identity);
            if (m_SpGun_Tip != null)
            {
                m_SpGun_Tip.SetActive(true);
                m_SpGun_Tip.transform.SetParent(m_SpGun_Tip_bg);
                m_SpGun_Tip.transform.localPosition = Vector3.zero;
                m_SpGun_Tip.transform.localScale = Vector3.one;

                Invoke("hideSpGun", 2f);
            }
        }
        else if (tp == 4)
        {
            m_SpGun_Tip = (GameObject)Instantiate(ResourcesLoad.Load("Prefab/Effect/game/cannon_effect/special_tips/bomb_tips_01"), Vector3.zero, Quaternion.identity);
            if (m_SpGun_Tip != null)
            {
                m_SpGun_Tip.SetActive(true);
                m_SpGun_Tip.transform.SetParent(m_SpGun_Tip_bg);
                m_SpGun_Tip.transform.localPosition = Vector3.zero;
                m_SpGun_Tip.transform.localScale = Vector3.one;

                Invoke("hideSpGun", 2f);
            }
        }
    }

    /// <summary>
    /// 隐藏特殊炮提示
    /// </summary>
    public void hideSpGun()
    {
        if (m_SpGun_Tip != null)
        {
            m_SpGun_Tip.SetActive(false);
            m_SpGun_Tip.transform.SetParent(null);
            Destroy(m_SpGun_Tip);
        }
    }


    /// <summary>
    /// 自动回退安装武器
    /// </summary>
    private void OnUserBackInstallGun(object data)
    {
        int user_id = (int)data;
        if (UserInfoMgr.Instance.IsMyself(user_id))
        {
            RequestUpdataGunInfoMsg msg = new RequestUpdataGunInfoMsg();
            msg.setRoomId(Instance.getSeatInfo().getRoomId());
            msg.setTableId(Instance.getSeatInfo().getTableId());
            msg.setSeatIndex(Instance.getSeatInfo().getSeatId());
            UserWeaponInfo userWeapon = GameMainMgr.Instance.m_dicAllUserWeaponInfo[user_id];
            // Last gun ids of 0 or 20 and above are replaced by 1 and written back into the shared
            // info. For example, 25 becomes 1, while 7 is sent as 7.
            if (userWeapon.lastWeaponID >= 20 || userWeapon.lastWeaponID == 0)
            {
                userWeapon.lastWeaponID = 1;
            }
            msg.setGunId(userWeapon.lastWeaponID);
            msg.setGunLv(Instance.getSeatInfo().m_GunLv);
            msg.setData();
            NetworkMsgManager.Instance.sendMsg(msg);
        }
    }

    /// <summary>
    /// 切换武器
    /// </summary>
    private void OnChangeWeapon(object data)
    {
        int user_id = (int)data;
        int chairId = GetChairID(user_id);
        short pos = (short)GameMainMgr.Instance.ChairIDToMapChairID(chairId);
        int level = 0;
        if (UserInfoMgr.Instance.allUserInfoDic.ContainsKey(user_id))
        {
            level = UserInfoMgr.Instance.allUserInfoDic[user_id].playerInfo2.wPower;
        }
        UserWeaponInfo userWeapon = GameMainMgr.Instance.m_dicAllUserWeaponInfo[user_id];
    }

    /// <summary>
    /// Payload is a list of prop cards. Card type 0 updates the lock button count, 1 the ice button
    /// count and 2 the boss button count, each through its child named "num". Other types are
    /// ignored.
    /// </summary>
    public void SetPropCardNum(object data)
    {
        List<prop_card_toc> temp = (List<prop_card_toc>)data;
        for (int i = 0; i < temp.Count; i++)
        {
            if (temp[i].card_type == 0)
            {
                m_LockShotBtn.transform.Find("num").GetComponent<Text>().text = temp[i].prop_num.ToString();
            }
            if (temp[i].card_type == 1)
            {
                m_IceBtn.transform.Find("num").GetComponent<Text>().text = temp[i].prop_num.ToString();
            }
            if (temp[i].card_type == 2)
            {
                m_BossBtn.transform.Find("num").GetComponent<Text>().text = temp[i].prop_num.ToString();
            }
        }
    }

    /// <summary>
    /// 自动开火
    /// </summary>
    public void SetAutoShoot(object data)
    {
        int auto_shoot = (int)data;

        if (auto_shoot == 1)
        {
            AutoShot();

        }
        else
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/month_card/MonthCard");
            CancelShot();
        }

        if (Instance.getAutoShot())
        {
            m_AutoShotBtn.m_extBg.gameObject.SetActive(true);
        }
        else
        {
            m_AutoShotBtn.m_extBg.gameObject.SetActive(false);
        }

    }

    /// <summary>
    /// Ignores the payload. An unlock threshold of 9999 or more hides the unlock button; anything
    /// lower shows it.
    /// </summary>
    public void SetUnlockSwitch(object data)
    {
        int UnlockSwitch = ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunDengji();
        if (UnlockSwitch >= 9999)
        {
            m_UnlockBtn.SetActive(false);
        }
        else
        {
            m_UnlockBtn.SetActive(true);
        }
    }

    /// <summary>
    /// 更新解锁列表
    /// </summary>
    /// <param name="data"></param>
    public void UpdataMyDiamond(object data)
    {
        int dic = (int)data;
        int gunLv = ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv();
        if (gunLv == 0) { return; }

        if (ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() < gunList.Count && gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv()].zuanshi <= dic && gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv()].zuanshi > 0)
        {
            ViewBase<UiUnlockGunBtn>.Instance.OpenClick();
        }
    }

    /// <summary>
    /// 清除已在其他几上死掉的鱼
    /// </summary>
    /// <param name="data"></param>
    public void UpdataFishDead(object data)
    {
        ResponseReConnectFishDeadMsg msg = (ResponseReConnectFishDeadMsg)data;

        for (int i = 0; i < msg.getFishId().Count; i++)
        {
            Fish fishb = FishInfoMgr.Instance.GetFishObj(msg.getFishId()[i]);

            if (fishb != null)
            {
                fishb.DestoryFishObj(false);
            }

        }
    }

    /// <summary>
    /// Each handler casts its object payload to one specific type, so an event raised with another
    /// payload type throws InvalidCastException in that handler.
    /// </summary>
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_USER_STANDUP.ToString(), OnUserStandUp);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_USER_SITDOWN.ToString(), OnUserSitDown);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_SHOOT.ToString(), PlayerShot);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_SHOOTMIN.ToString(), PlayerMinShot);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_FISH_CAPTURED.ToString(), OnFishCaptured);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CHANGE_WEAPON_LV.ToString(), OnChangeWeaponGunLv);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_PLAYER_TREASURE.ToString(), OnPlayerTreasure);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_FISH_OUT_SCREEN.ToString(), FishOutScreen);
        EventsMgr.Instance.AttachEvent(COMMON_EVENT_TYPE.USER_INFO_UPDATE.ToString(), OnUpdateUserInfo);   //测试用

        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_USER_INSTALL_GUN.ToString(), OnUserInstallGun);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_USER_UNLOCK_MINGUN.ToString(), OnUserUnlockMinGun);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAEM_USER_INSTALL_BACK_GUN.ToString(), OnUserBackInstallGun);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CHANGE_WEAPON.ToString(), OnChangeWeapon);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_PLAYER_UPDATE_INFO.ToString(), OnPlayerInfoUpdate);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_PLAYER_LEVEL_UP.ToString(), OnPlayerLevelUpdate);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_LOCK_CARD.ToString(), LockShot);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_RELEASE_LOCK.ToString(), CancelLockShot);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_SUMMON_BOSS.ToString(), OnSummonBoss);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_ICE_CARD.ToString(), OnIceCard);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_RELEASE_ICE.ToString(), OnReleaseIce);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CRITICAL_FISH.ToString(), OnCriticalFish);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_FISH_OUT_OF_PATH.ToString(), OnFishOutOfPath);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_ITEM_DROP.ToString(), OnItemDrop);

        EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), AddCoin);
        EventsMgr.Instance.AttachEvent(TEST_EVENT_TYPE.TEST_CHANGE_EQUP.ToString(), ChangeEqup);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.UPDATE_TREASURE.ToString(), OnUpdateTreasure);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.UPDATE_LOTTERY.ToString(), OnUpdateLottery);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_PROP_NUM.ToString(), SetPropCardNum);

        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_AUTO_SHOOT.ToString(), SetAutoShoot);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_UNLOCK_SWITCH.ToString(), SetUnlockSwitch);

        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.UPDATE_DIAMOND.ToString(), UpdataMyDiamond);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.UPDATE_FISH.ToString(), UpdataFishDead);
    }

    private void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_USER_STANDUP.ToString(), OnUserStandUp);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_USER_SITDOWN.ToString(), OnUserSitDown);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_SHOOT.ToString(), PlayerShot);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_SHOOTMIN.ToString(), PlayerMinShot);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_FISH_CAPTURED.ToString(), OnFishCaptured);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CHANGE_WEAPON_LV.ToString(), OnChangeWeaponGunLv);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_PLAYER_TREASURE.ToString(), OnPlayerTreasure);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_FISH_OUT_SCREEN.ToString(), FishOutScreen);
        EventsMgr.Instance.DetachEvent(COMMON_EVENT_TYPE.USER_INFO_UPDATE.ToString(), OnUpdateUserInfo);

        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_USER_INSTALL_GUN.ToString(), OnUserInstallGun);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_USER_UNLOCK_MINGUN.ToString(), OnUserUnlockMinGun);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAEM_USER_INSTALL_BACK_GUN.ToString(), OnUserBackInstallGun);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CHANGE_WEAPON.ToString(), OnChangeWeapon);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_PLAYER_UPDATE_INFO.ToString(), OnPlayerInfoUpdate);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_PLAYER_LEVEL_UP.ToString(), OnPlayerLevelUpdate);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_LOCK_CARD.ToString(), LockShot);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_RELEASE_LOCK.ToString(), CancelLockShot);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_SUMMON_BOSS.ToString(), OnSummonBoss);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_ICE_CARD.ToString(), OnIceCard);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_RELEASE_ICE.ToString(), OnReleaseIce);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CRITICAL_FISH.ToString(), OnCriticalFish);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_FISH_OUT_OF_PATH.ToString(), OnFishOutOfPath);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_ITEM_DROP.ToString(), OnItemDrop);

        EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(), AddCoin);

        EventsMgr.Instance.DetachEvent(TEST_EVENT_TYPE.TEST_CHANGE_EQUP.ToString(), ChangeEqup);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.UPDATE_TREASURE.ToString(), OnUpdateTreasure);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.UPDATE_LOTTERY.ToString(), OnUpdateLottery);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_PROP_NUM.ToString(), SetPropCardNum);


        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_AUTO_SHOOT.ToString(), SetAutoShoot);

        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_UNLOCK_SWITCH.ToString(), SetUnlockSwitch);

        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.UPDATE_DIAMOND.ToString(), UpdataMyDiamond);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.UPDATE_FISH.ToString(), UpdataFishDead);
    }



    /// <summary>
    /// In lock mode, a touch picks a new target by raycasting up to 1000 units on the Model layer
    /// from the root UI camera. If no fish is hit, the later check returns because lock is on.
    /// </summary>
    public void onTouchEnter()
    {
        if (m_isLock)
        {
            {

                Ray ray;
                ray = UIGameMain.Instance.Camera_Root.worldCamera.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (Physics.Raycast(ray, out hit, 1000, 1 << LayerMask.NameToLayer("Model")))
                {
                    Fish newLockFish = FishInfoMgr.Instance.GetFishToCollider(hit.collider.transform);
                    if (newLockFish != null)
                    {
                        // With a special weapon, the lock target does not change.
                        if (m_listSeatInfo[m_myChairId].m_Gun != null && m_listSeatInfo[m_myChairId].m_Gun.weaponType == UIGun.eWeaponType.Special)
                        {
                            return;
                        }
                        m_listSeatInfo[m_myChairId].RotateGun(UIGameMain.Instance.Camera_Root.worldCamera.ScreenToWorldPoint(Input.mousePosition));
                        m_listSeatInfo[m_myChairId].SetLockFish(newLockFish);
                        return;
                    }
                }
            }
        }

        // Outside lock mode and once seated, a touch starts held fire and aims at the touch point.
        if (!m_playerHasSit || m_isLock) { return; }
        m_isMouseDown = true;
        Instance.onTouchMove(Input.mousePosition);
    }


    /// <summary>
    /// Skipped in lock mode, where PlayShot rotates the gun toward the locked fish instead.
    /// </summary>
    public void onTouchMove(Vector3 pos)
    {
        if (m_lastMousePos == pos || m_isLock) { return; }

        m_listSeatInfo[m_myChairId].RotateGun(pos);
        m_lastMousePos = pos;
    }

    /// <summary>
    /// Only stops held fire; auto fire and lock fire go on.
    /// </summary>
    public void onTouchExit()
    {
        m_isMouseDown = false;
    }

    /// <summary>
    /// 开火
    /// </summary>
    void PlayShot()
    {
        // The countdown keeps running while idle, so the first shot after a pause fires at once.
        m_lastShotTime -= Time.deltaTime;
        if (m_isLock)
        {
            // The aim marker, guide dots and gun rotation are drawn only when IsFishInvalid returns
            // false for the locked fish. The same test at the fire check below decides whether
            // lock mode keeps shooting.
            if (!FishInfoMgr.Instance.IsFishInvalid(m_listSeatInfo[m_myChairId].m_lockFish))
            {
                Vector3 aimpos = m_listSeatInfo[m_myChairId].m_lockFish.transform.position;
                if (m_ShowAmiFirst)
                {
                    m_FirshAmi.gameObject.SetActive(true);
                    m_FirshAmi.position = aimpos;
                    Invoke("HideLockFrist", 3);
                }
                else
                {
                    m_FirshAmi.gameObject.SetActive(false);
                    m_AmiLoop.gameObject.SetActive(true);
                    m_AmiLoop.position = aimpos;
                }

                // The muzzle's world position is turned into the local space of the aim marker's
                // parent, so it can be placed like the fish's local position.
                Vector3 begin = m_listSeatInfo[m_myChairId].m_Gun.gun_point[0].position;

                begin = m_AmiLoop.parent.transform.InverseTransformPoint(begin);
                Vector3 endpos = m_listSeatInfo[m_myChairId].m_lockFish.transform.localPosition;
                for (int i = 0; i < m_AmiLines.Count; i++)
                {
                    m_AmiLines[i].gameObject.SetActive(true);
                }
                m_AmiLines[0].transform.localPosition = begin;
                m_AmiLines[m_AmiLines.Count - 1].transform.localPosition = endpos;
                // Each step is a seventh of the muzzle-to-fish span. For example, from (0,0) to
                // (70,140) the inner dots sit at (10i, 20i), so with eight dots the seventh step
                // lands on the fish.
                float movex = (endpos.x - begin.x) / 7;
                float movey = (endpos.y - begin.y) / 7;


                for (int i = 1; i < m_AmiLines.Count - 1; i++)
                {
                    m_AmiLines[i].gameObject.SetActive(true);
                    m_AmiLines[i].transform.localPosition = new Vector3(begin.x + movex * i, begin.y + movey * i, 0);
                }
                // The seat rotation methods take screen coordinates, so the fish's world position
                // is projected through the root UI camera.
                aimpos = UIGameMain.Instance.Camera_Root.worldCamera.WorldToScreenPoint(aimpos);
                m_listSeatInfo[m_myChairId].RotateGun(aimpos);
                m_listSeatInfo[m_myChairId].RotateMinGun(aimpos);
                // When the seat reports that it cannot shoot at this point, the frame ends before
                // the fire check.
                if (!m_listSeatInfo[m_myChairId].CanShot(aimpos))
                {
                    return;
                }

            }
            else
            {
                m_FirshAmi.gameObject.SetActive(false);
                m_AmiLoop.gameObject.SetActive(false);
                for (int i = 0; i < m_AmiLines.Count; i++)
                {
                    m_AmiLines[i].gameObject.SetActive(false);
                }
            }
        }
        else
        {
            m_FirshAmi.gameObject.SetActive(false);
            m_AmiLoop.gameObject.SetActive(false);
            for (int i = 0; i < m_AmiLines.Count; i++)
            {
                m_AmiLines[i].gameObject.SetActive(false);
            }
        }

        // Any one of auto fire, held touch or lock on a valid fish starts a fire attempt.
        if (m_isAutoShot || m_isMouseDown || (m_isLock && !FishInfoMgr.Instance.IsFishInvalid(m_listSeatInfo[m_myChairId].m_lockFish)))
        {

            if (!m_isCreateripple) { m_isCreateripple = true; }

            if (m_lastShotTime <= 0)
            {
                // The interval is reset before the attempt, so a refused shot also waits a full
                // interval.
                m_lastShotTime = SHOT_SPACE_TIME;
                bool isShotting = m_listSeatInfo[m_myChairId].ShotBullet();
                // A refused shot clears held fire, so the player must touch again; auto and lock
                // fire keep trying each interval.
                if (!isShotting)
                {
                    m_isMouseDown = false;
                }
            }
        }
    }

    /// <summary>
    /// Run by Invoke three seconds after the first lock frame, which switches PlayShot to the
    /// looping marker.
    /// </summary>
    private void HideLockFrist()
    {
        m_ShowAmiFirst = false;
    }

    /// <summary>
    /// Raycasts up to 100 units from Camera.main against the UI and Top layers. It returns false
    /// only when the hit collider is named "Shot_Bg", and true otherwise, including when nothing is
    /// hit.
    /// </summary>
    bool IsClickUI()
    {
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 100, m_mask))
        {
            if (hit.collider == null)
            {
                return true;
            }
            else if (hit.collider.name == "Shot_Bg")
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Payload is the Fish that left the screen; every seat 1 to Count is told it is gone.
    /// </summary>
    private void FishOutScreen(object data)
    {
        Fish fish = (Fish)data;
        if (fish == m_listSeatInfo[m_myChairId].m_lockFish)
        {
        }
        for (int i = 1; i <= m_listSeatInfo.Count; i++)
        {
            m_listSeatInfo[i].FishDead(fish);
        }
    }

    /// <summary>
    /// Returns the raw server seat id, not the mapped one, or -1 when the user is unknown.
    /// </summary>
    public short GetChairID(int userID)
    {
        MainGameUserModel user = UserInfoMgr.Instance.GetUserByUserID(userID);
        if (user == null) { return -1; }
        return (short)user.SeatId;
    }


    private void AddCoin(object data)
    {
    }

    private void ChangeEqup(object data)
    {
        // int.Parse throws FormatException when the payload string is not a number.
        int EQUPID = int.Parse((string)data);

        byte[] sendBytes = DataParse.StructToBytes(new CMD_S_ChangeEquipResult { dwUserID = 111, nGID = GameMainMgr.Instance.GetGunIdByResId(EQUPID) });
    }

    /// <summary>
    /// Valid only after the local player sits down, because it indexes with m_myChairId.
    /// </summary>
    public UISeatInfo getSeatInfo()
    {
        return m_listSeatInfo[m_myChairId];
    }

    /// <summary>
    /// Expects a mapped chair id from 1 to 4; other values throw on the dictionary lookup.
    /// </summary>
    public UISeatInfo getSeatInfoByInd(int ind)
    {
        return m_listSeatInfo[ind];
    }

    /// <summary>
    /// Shows one signal icon: level 0 or below uses index 3, level 1 index 2, levels 2 to 3 index
    /// 1, and levels 4 to 5 index 0. Above 5 all icons stay hidden.
    /// </summary>
    public void setWifiLogoLv(int lv)
    {
        //显示信号Logo
        //  3 4 2 1
        if (m_wifiLogo != null)
        {
            for (int i = 0; i < m_wifiLogo.Count; i++)
            {
                m_wifiLogo[i].gameObject.SetActive(false);
            }
        }

        if (lv <= 0)
        {
            m_wifiLogo[3].gameObject.SetActive(true);
        }
        else if (lv <= 1)
        {
            m_wifiLogo[2].gameObject.SetActive(true);
        }
        else if (lv <= 3)
        {
            m_wifiLogo[1].gameObject.SetActive(true);
        }
        else if (lv <= 5)
        {
            m_wifiLogo[0].gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Reports the lock button's skill flag, which LockShot sets when the local user starts lock
    /// mode.
    /// </summary>
    public bool getAimSkill()
    {
        return m_LockShotBtn.m_isSkill;
    }

    /// <summary>
    /// Shows or hides the new-player task panel.
    /// </summary>
    public void ShowTask(bool isShow)
    {
        m_TaskView.gameObject.SetActive(isShow);
    }
}
