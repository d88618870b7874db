/*
 * Runs the main fishing-game scene. It finds its single scene instance on demand, starts
 * background music from saved settings on Start, and turns player actions into network requests.
 * Each Send_ method builds a request object, fills it from its argument and from UserInfoMgr's
 * room, desk and seat state, calls setData, then hands it to NetworkMsgManager. AddPaoLv and
 * RedPaoLv step from the level last passed to setLv, so setLv must be called first. OnConfirmQuit
 * flags the quit, then clears the manager singletons and destroys the game root.
 */
using UnityEngine;
using System;
using DG.Tweening;
using UnityEngine.UI;

public class MainGameControl : MonoBehaviour {
    public GameObject m_MainGameRes;
	/// <summary>
	/// Cached instance, reset in OnDestroy so the next lookup searches the scene again instead of
	/// returning a destroyed object.
	/// </summary>
	private static MainGameControl myInstance;
    private int play_music_index = 0;

    public static MainGameControl Instance {
        get {
            if(myInstance == null) {
                // FindObjectOfType returns null when no active MainGameControl exists, so callers
                // of Instance must check for null.
                myInstance = FindObjectOfType(typeof(MainGameControl)) as MainGameControl;
            }
            return myInstance;
        }
    }
    void Awake() {
    }
    void Start () {
        PlayLoadingMusic();
    }

    private void OnDestroy()
    {
        myInstance = null;
    }

    public void EnterGameRoom(int roomId)
    {
        if (Instance != null)
        {
            Instance.Send_Enter_Room(roomId);
        }
    }

    public void PlayLoadingMusic() {
        // Each setting falls back to the current GameSet value when its PlayerPrefs key is unset.
        // They are loaded before PlayerBGMusic so playback uses the saved values.
        GameSet.m_gameMusicVolume = PlayerPrefs.GetFloat(GameSet.m_Key_MusicVolume, GameSet.m_gameMusicVolume);
        GameSet.m_toggleMusicBG = PlayerPrefs.GetFloat(GameSet.m_Key_MusicBG, GameSet.m_toggleMusicBG);
        GameSet.m_toggleMusicEffect = PlayerPrefs.GetFloat(GameSet.m_Key_MusicEffect, GameSet.m_toggleMusicEffect);
        PlayerBGMusic();
    }

    void Update() {

    }

    public void OnConfirmQuit() {
        // The quit flag is set even when m_MainGameRes is null, though cleanup then does not run.
        GameMainMgr.Instance.m_IsQuitGame = true;
        if (m_MainGameRes != null) {
            ViewBase<LoadMainGame>.Instance.DestroyGameOject();
            GameMainMgr.Instance.Clear();
            UserInfoMgr.Instance.Clear();
            FishInfoMgr.Instance.Clear();
            BulletManager.Instance.Clear();
            CoinMgr.Instance.Clear();
            GamePoolManager.Instance.ClearPool();

            // The managers are cleared first, and Unity only destroys the object at the end of the
            // current frame.
            Destroy(m_MainGameRes);
        }   
    }
    public void PlayerBGMusic()
    {
        // Random.Range with int arguments excludes the upper bound, so this plays either
        // BackgroundMusic0 or BackgroundMusic1.
        AudioManager.PlayBGM("BackgroundMusic" + UnityEngine.Random.Range(0, 2));
        AudioManager.PlayEffectAudio("WaveBackground",true,0.4f,false);
        // Counts 0, 1, 2 and wraps back to 0 on the third call.
        play_music_index++;
        if (play_music_index >= 3)
        {
            play_music_index = 0;
        }
    }
    private int m_Lv;
    public void setLv(int lv) {
        m_Lv = lv;
    }
    public void AddPaoLv() {
        // The next level is found from m_Lv and then mapped through GetGunLv. m_Lv itself is not
        // changed here, so it only moves when setLv is called.
        int index = DictMgr.Instance.GetGunNextLv(m_Lv);
        index = DictMgr.Instance.GetGunLv(index);
        var p = new CMD_S_SelectPower();
        p.dwUserID = UserInfoMgr.Instance.m_myUserInfo.UserId;
        p.wPower = (ushort)index;
        p.modification_lv = index;
        // Only modification_lv is read by Send_ChangeGunLv_MainGame. dwUserID and wPower are not
        // sent.
        Instance.Send_ChangeGunLv_MainGame(p);
    }

    public void RedPaoLv() {
        int index = DictMgr.Instance.GetGunLastLv(m_Lv);
        index = DictMgr.Instance.GetGunLv(index);
        var p = new CMD_S_SelectPower();
        p.dwUserID = UserInfoMgr.Instance.m_myUserInfo.UserId;
        p.wPower = (ushort)index;
        p.modification_lv = (ushort)index ;
        Instance.Send_ChangeGunLv_MainGame(p);
    }

    /// <summary>
    /// 进入房间
    /// </summary>
    /// <param name="roomId"></param>
    public void Send_Enter_Room(int roomId) {
        RequestEnterRoomMsg msg = new RequestEnterRoomMsg();
        msg.setRoomId(roomId);
        // The entry threshold comes from UserBaseInfoControl, not from the room id.
        msg.Room_door_sill = ControlsBase<UserBaseInfoControl>.Instance.getEnterRoomType();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 退出房间
    /// </summary>
    /// <param name="roomId"></param>
    public void Send_Exit_Room(int roomId) {
        RequestLeaveRoomMsg msg = new RequestLeaveRoomMsg();
        msg.setRoomId(roomId);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 同步当前场景状态
    /// </summary>
    public void Send_GetStatue_MainGame() {
        RequestGameStateMsg msg = new RequestGameStateMsg();
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 发射子弹
    /// </summary>
    /// <param name="shoot"></param>
    public void Send_Bullet_MainGame(CMD_C_Shoot shoot) {
        RequestShootBulletMsg msg = new RequestShootBulletMsg();
        msg.setRoomId(UserInfoMgr.Instance.m_roomId);
        msg.setTableId(UserInfoMgr.Instance.m_deskId);
        msg.setBulletId(shoot.dwBulletId);
        msg.setSeatId(UserInfoMgr.Instance.m_myUserInfo.SeatId);
        msg.setPlayerId(UserInfoMgr.Instance.m_myUserInfo.UserId);
        // The radian and the recover count are sent as fixed zeros, and the multiple is set to the
        // weapon level.
        msg.setBulletRadian(0);
        msg.setBulletLv(shoot.cbWeaponLv);
        msg.setBulletMultiple(shoot.cbWeaponLv);
        msg.setBulletSpeed((int)shoot.fSpeed);
        msg.setButtleRecoverCount(0);
        msg.setStartX(shoot.fStartX);
        msg.setStartY(shoot.fStartY);
        msg.setDirX(shoot.fDirX);
        msg.setDirY(shoot.fDirY);
        msg.setLiveTime(shoot.dwTotalTime);
        // The live time and the maximum live time both take dwTotalTime.
        msg.setLiveMaxTime(shoot.dwTotalTime);
        // A tracked fish id is sent only while the aim skill is on. Otherwise 0 is sent.
        if (GameMainView.Instance.getAimSkill())
        {
            msg.setAimFishId(shoot.dwTracingFishID);
        }
        else
        {
            msg.setAimFishId(0);
        }
        msg.setTriggerProperty(0);
        msg.setGunId(shoot.cbWeaponType);
        msg.setDunDirection(shoot.isDirection);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);

    }

    /// <summary>
    /// 子弹命中鱼儿
    /// </summary>
    /// <param name="hitFish"></param>
    public void Send_HitFish_MainGame(CMD_C_HitFish hitFish) {
        RequestBulletHitMsg msg = new RequestBulletHitMsg();
        // Room and desk come from the hit record itself, whereas shots read them from UserInfoMgr.
        msg.setRoomId(hitFish.roomId);
        msg.setTableId(hitFish.deskId);
        msg.setBulletId(hitFish.n64BulletID);
        msg.setSeatId(UserInfoMgr.Instance.m_myUserInfo.SeatId);
        msg.setFishId(hitFish.FishIDList);
        msg.setGunId(hitFish.gunId);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 更改炮管等级
    /// </summary>
    /// <param name="power"></param>
    public void Send_ChangeGunLv_MainGame(CMD_S_SelectPower power) {
        RequestUpdataGunLvMsg msg = new RequestUpdataGunLvMsg();
        msg.setRoomId(UserInfoMgr.Instance.m_roomId);
        msg.setTableId(UserInfoMgr.Instance.m_deskId);
        // The seat comes from m_baseInfo.wChairID here, while the shot and hit messages use
        // m_myUserInfo.SeatId.
        msg.setSeatIndex(UserInfoMgr.Instance.m_baseInfo.wChairID);
        msg.setModificationLv(power.modification_lv);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 新手帮助信息
    /// </summary>
    public void Send_NewTask_Info() {
        RequestNewTaskMsg msg = new RequestNewTaskMsg();
        msg.setInfo(1);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    /// <summary>
    /// 新手任务完成
    /// </summary>
    public void Send_NewTask_Comple() {
        RequestNewTaskCompleteMsg msg = new RequestNewTaskCompleteMsg();
        // Reports the index of the task currently being done, as NewCommerTaskControl tracks it.
        msg.setInfo(ControlsBase<NewCommerTaskControl>.Instance.getDoTaskInd());
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
