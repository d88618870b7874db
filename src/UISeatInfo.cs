/*
 * Drives one seat of a multiplayer shooting table: SitDown binds a user and shows their panel, and
 * InstallWeapon picks the gun config and loads the main gun prefab asynchronously. Its callback
 * builds the main gun and then requests the same prefab again for the small gun. m_isInstalling is
 * the shared gate: while set, CreateBullet, Shot, ShotMin, rotation and CanShot do nothing. Local
 * shots go Shot/ShotMin → CreateBullet → SendShotMsg/SendMinShotMsg, which send a CMD_C_Shoot.
 * Server shots go Shot(msg)/ShotMin(msg), which convert server coordinates, set the locked fish
 * and call CreateBullet with the server bullet ID so nothing is sent back. StandUp hides the seat
 * and destroys both guns.
 */
using System.Collections.Generic;
using UnityEngine;
using Engine;
using DG.Tweening;
using UnityEngine.UI;

/// <summary>
/// 多人椅子
/// </summary>
public class UISeatInfo : MonoBehaviour
{
    //椅子ID
    private short m_chairID;
    /// <summary>
    /// Wraps m_chairID, which Awake fills from the object name and SitDown overwrites; it is the
    /// chair key given to BulletManager and to UserInfoMgr.IsMyself throughout this class.
    /// </summary>
    public short ChairID
    {
        get
        {
            return m_chairID;
        }
        set
        {
            m_chairID = value;
        }
    }
    //椅子在屏幕中的位置
    private short m_mapChairID;
    public UIPlayerInfo m_PlayerInfo;

    /// <summary>
    /// True only for screen positions 1 and 2; the load callbacks turn those seats' gun parents 180
    /// degrees, and the rotation code uses a separate angle formula for them.
    /// </summary>
    public bool IsUp
    {
        get
        {
            return m_mapChairID == 1 || m_mapChairID == 2 ? true : false;
        }
    }

    /// <summary>
    /// Null until SitDown finds the user, and null again after StandUp; the get*Id accessors and
    /// InstallWeapon dereference it.
    /// </summary>
    private MainGameUserModel m_userInfo;

    public UnityEngine.UI.Image m_GunParent;
    public UnityEngine.UI.Image m_minGunParent;
    /// <summary>
    /// Set from the requested level in InstallWeapon, then replaced by the config's lv whenever
    /// AdjustGunLv runs.
    /// </summary>
    public int m_GunLv = 0;
    public GameObject m_changeEff;
    public UnityEngine.UI.Image m_waitImage;
    //玩家丢失图片
    public UnityEngine.UI.Image m_lostImage;
    //是否点击小炮台解锁
    public bool m_isLockMin = false;
    /// <summary>
    /// Shown only for the local player, and only while m_isLockMin is set and the VIP level is
    /// above zero.
    /// </summary>
    public GameObject m_isLockMinEffect;

    /// <summary>
    /// Visible whenever m_isLockMin is true (see InstallWeapon and UnlockMinGun), but it takes
    /// raycasts only on the local player's seat.
    /// </summary>
    public UnityEngine.UI.Button m_LockBtn;
    public Transform m_AddBtn;
    public Transform m_RedBtn;
    public Transform SecCanvas;
    //玩家玩家数据
    public PlayerTreasure m_playerTreasure;

    /// <summary>
    /// Target passed to bullets on the locked paths; SetLockFish sets it and FishDead clears it.
    /// </summary>
    [HideInInspector]
    public Fish m_lockFish;
    [HideInInspector]
    public UIGun m_Gun;
    [HideInInspector]
    public UIGun m_minGun;

    // 锁定炮弹鱼定位动画
    public UILockEffect m_lockShotEffect;

    /// <summary>
    /// Overwritten with the fish's world position each time SetLockFish receives a fish.
    /// </summary>
    private Vector3 m_fishPos = new Vector3();    //需追踪的鱼在屏幕上的位置

    /// <summary>
    /// Filled only through SetGunData; the shooting code in this class reads m_gunConfig instead.
    /// </summary>
    private GunConfig m_gunData;
    public GunConfig GunData { get { return m_gunData; } }
    public void SetGunData(GunConfig gunData)
    {
        m_gunData = gunData;
    }

    /// <summary>
    /// A Clone() of the parser's level entry; its gunNum picks shot points and its lv is the shot
    /// cost and displayed score. While it is null, Shot, CreateBullet and AdjustGunLv do nothing.
    /// </summary>
    private GunLvDataDefine m_gunLvConfig;
    /// <summary>
    /// Chosen by InstallWeapon from DictMgr.m_dicGunConfig; supplies the prefab resource ID, bullet
    /// and net pool IDs, the shot sound and the gun ID sent to the server.
    /// </summary>
    private GunConfig m_gunConfig;

    //是否正在安装炮台
    private bool m_isInstalling = false;

    //是否有特殊炮支援
    private int m_specNum = 0;

    /// <summary>
    /// Pooled GunMos and GunMosEmpty objects tied to the current gun; RecycleGunMos returns the
    /// active ones and empties both lists.
    /// </summary>
    List<GameObject> m_listGunMos = new List<GameObject>();
    List<GameObject> m_listGunMosEmpty = new List<GameObject>();

    /// <summary>
    /// Reads the chair number from the last two characters of the object name, e.g. a name ending
    /// in 03 gives 3; a shorter or non-numeric ending throws.
    /// </summary>
    void Awake()
    {
        m_chairID = short.Parse(name.Substring(name.Length - 2));
    }

	/// <summary>
	/// The seat starts hidden, with its waiting image pulsing, until SitDown activates it.
	/// </summary>
	void Start()
	{
		gameObject.SetActive(false);
		ShowWait();
	}

	//显示椅子
	public void ShowObj()
    {

    }
    public void HideObj()
    {

    }

    //显示等待中的图片
    public void ShowWait()
    {
        m_waitImage.gameObject.SetActive(true);
        // One cycle fades out over 1.2 s, holds 2.5 s and fades back in over 1.2 s, 4.9 s in all;
        // SetLoops(-1) repeats it without end.
        Sequence seq = DOTween.Sequence();
        seq.Append(m_waitImage.DOFade(0.0f, 1.2f));
        seq.AppendInterval(2.5f);
        seq.Append(m_waitImage.DOFade(1.0f, 1.2f));
        seq.SetLoops(-1);
    }

    

    void Update()
    {
        if (m_isInstalling == true)//还未安装好枪
        {
            return;
        }
    }

    /// <summary>
    /// These accessors need a seated user; before SitDown succeeds or after StandUp, m_userInfo is
    /// null and they throw.
    /// </summary>
    public int getUserId()
    {
        return m_userInfo.UserId;
    }

    public int getRoomId()
    {
        return m_userInfo.RoomId;
    }

    public int getTableId()
    {
        return m_userInfo.DeskId;
    }

    public int getSeatId()
    {
        return m_userInfo.SeatId;
    }

    #region -- 初始化玩家数据
    // 初始化玩家的椅子
    public void SitDown(CMD_S_PlayerInfo1 info, short mapChairId, short chairdID)
    {
        // The chair ID is stored even if the user lookup below fails.
        ChairID = chairdID;
        m_userInfo = UserInfoMgr.Instance.GetUserByUserID(info.dwUserID);
        m_playerTreasure = UserInfoMgr.Instance.GetPlayerTreasure(info.dwUserID);
        // On a missing user the seat stays hidden and the waiting image stays up, though ChairID
        // and m_playerTreasure have already been replaced.
        if (m_userInfo == null)
        {
            MyDebug.LogError("无法找到该玩家:" + info.dwUserID);
            return;
        }

        bool isMySelf = UserInfoMgr.Instance.IsMyself(info.dwUserID);
        m_mapChairID = mapChairId;

        // 显示玩家信息窗
        m_PlayerInfo.InitUI(isMySelf, m_userInfo);
        // 显示玩家财富
        UpdateTreasure();

        // The seat is shown and the waiting image hidden only after the user is found and the
        // panel and coins are filled.
        gameObject.SetActive(true);
        m_waitImage.gameObject.SetActive(false);
    }
    #endregion

    #region -- 安装武器
    /// <summary>
    /// 安装给定的武器,枪数不够时,补足1
    /// </summary>
    public void InstallWeapon(int gunType,int id, int level ,int userId)
    {
        // Drops the request only when gunType is positive, an install is running and no main gun
        // exists yet, that is during the very first load; later swaps go ahead even mid-install.
        if (gunType > 0 && m_isInstalling == true && m_Gun == null)//如果使用的是第一把枪上膛时,需要判断下是否正在安装
        {
            return;
        }
        m_GunLv = level;

        AudioManager.PlayEffectAudio("change_seat", false, false);

        // iD is the key into m_dicGunConfig; the two special weapons replace it with their own
        // fixed keys and set m_specNum to 1, arming one special shot.
        string iD = id.ToString();
		//如果是特殊武器
		if (gunType == (int)UIGun.eWeaponType.Nuke)//核弹
        {
            iD = "21";
            m_specNum = 1;
            if (UserInfoMgr.Instance.IsMyself(userId))
            {
                // For the local player this shows the special-gun popup and calls AutoShot, but
                // only when getAutoShot is on and getAutoTrick is off.
                GameMainView.Instance.showSpGun((int)ePoppingType.zidan);
				if(!GameMainView.Instance.getAutoTrick() &&GameMainView.Instance.getAutoShot())
				{
					GameMainView.Instance.AutoShot();
				}
			}
        }
        else if(gunType == (int)UIGun.eWeaponType.IceBomb)//冰冻弹
        {
            iD = "20";
            m_specNum = 1;
            if (UserInfoMgr.Instance.IsMyself(userId))
            {
                GameMainView.Instance.showSpGun((int)ePoppingType.dongjie);
				if(!GameMainView.Instance.getAutoTrick() && GameMainView.Instance.getAutoShot())
				{
					GameMainView.Instance.AutoShot();
				}
			}
        }

        // An unknown key ends the install here; the level, the sound and any m_specNum change
        // above have already taken effect.
        if (DictMgr.Instance.m_dicGunConfig.ContainsKey(iD))
        {
            m_gunConfig = DictMgr.Instance.m_dicGunConfig[iD];
        }
        else
        {
            return;
        }

        // The level goes through DictMgr.GetGunInd before the config lookup; AdjustGunLv(int)
        // passes its level straight in.
        m_gunLvConfig = (GunLvDataDefine)ControlsBase<GunConfigParser>.Instance.GetGunLvConfigByLevel(DictMgr.Instance.GetGunInd(level)).Clone();
        if (m_gunLvConfig == null)
        {
            MyDebug.LogError("无法根据该等级找到对应的枪的配置");
            return;
        }
        if (m_userInfo == null)
        {
            MyDebug.LogError("没有找到该玩家,无法继续加载炮台");
            return;
        }
        // The stored weaponType read here is the outgoing weapon's, since the dictionary is
        // updated below. The flag stays clear for a first gun or when replacing a weapon above
        // Normal; otherwise it blocks shooting until OnLoadGunOverCall clears it. With a gun
        // already present, the user must have an entry in m_dicAllUserWeaponInfo.
        if (m_Gun == null || GameMainMgr.Instance.m_dicAllUserWeaponInfo[m_userInfo.UserId].weaponType > (int)UIGun.eWeaponType.Normal)
        {
            m_isInstalling = false;
        }
        else
        {
            m_isInstalling = true;
        }
        // Passed through the prefab loader as callback data to both load callbacks; true only when
        // no main gun exists yet.
        bool isShotFirst = m_Gun == null ? true : false;

        // The local seat's level config is published to GameMainMgr at once, before the prefab
        // finishes loading.
        if (UserInfoMgr.Instance.IsMyself(m_chairID))//是自己的则立即更新数据
        {
            GameMainMgr.Instance.m_gunLvConfig = m_gunLvConfig;
        }

        //保存玩家炮台信息
        if (GameMainMgr.Instance.m_dicAllUserWeaponInfo.ContainsKey(m_userInfo.UserId))
        {
            UserWeaponInfo gunInfo = new UserWeaponInfo();
            gunInfo.weaponType = gunType;
            gunInfo.weaponLv = level;
            gunInfo.weaponID = id;
            if (gunType != (int)UIGun.eWeaponType.Laser && gunType != (int)UIGun.eWeaponType.Nuke)
            {
                gunInfo.lastWeaponType = GameMainMgr.Instance.m_dicAllUserWeaponInfo[m_userInfo.UserId].weaponType;
                gunInfo.lastWeaponID = GameMainMgr.Instance.m_dicAllUserWeaponInfo[m_userInfo.UserId].weaponID;
            }
            else
            {
                gunInfo.lastWeaponType = GameMainMgr.Instance.m_dicAllUserWeaponInfo[m_userInfo.UserId].lastWeaponType;
                gunInfo.lastWeaponID = GameMainMgr.Instance.m_dicAllUserWeaponInfo[m_userInfo.UserId].lastWeaponID;
            }

            GameMainMgr.Instance.m_dicAllUserWeaponInfo[m_userInfo.UserId] = gunInfo;
        }

        if (gunType == (int)UIGun.eWeaponType.Laser)//激光炮
        {
            AudioManager.PlayEffectAudio("SwitchToLaser", false, false);
        }
        // Asynchronous: OnLoadGunOverCall runs later and also starts the small gun load. Bullet
        // and net pools of 10 are created for nonzero IDs.
        PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_" + m_gunConfig.m_GunResID, OnLoadGunOverCall, isShotFirst);
        if (m_gunConfig.m_bulletID != 0)
        {
            GamePoolManager.Instance.CreateBulletPool(m_gunConfig.m_bulletID, 10);
        }
        if (m_gunConfig.m_NetID != 0)
        {
            GamePoolManager.Instance.CreateNetPool(m_gunConfig.m_NetID, 10);
        }
  
        //锁定小炮
        m_LockBtn.gameObject.SetActive(m_isLockMin);

        bool isMySelf = UserInfoMgr.Instance.IsMyself(m_userInfo.UserId);

        // Only the local player's lock button receives clicks.
        if(isMySelf)
        {
            m_LockBtn.GetComponent<Image>().raycastTarget = true;
            if (m_isLockMin && ControlsBase<UserBaseInfoControl>.Instance.GetVipLv() > 0)
            {
                if (m_isLockMinEffect != null)
                {
                    m_isLockMinEffect.SetActive(true);
                }
            }
            else
            {
                m_isLockMinEffect.SetActive(false);
            }

        }
        else
        {
            m_LockBtn.GetComponent<Image>().raycastTarget = false;
            if (m_isLockMinEffect != null)
            {
                m_isLockMinEffect.SetActive(false);
            }
        }
    }

    // 解除小炮台的锁定
    public void UnlockMinGun()
    {
        // Only syncs the button with m_isLockMin; the flag must be changed before calling.
        m_LockBtn.gameObject.SetActive(m_isLockMin);
    }

    // 点击小炮的解锁按钮
    public void ClickUnlockMinGun()
    {

        // Parented with worldPositionStays false so the panel keeps its local layout inside
        // SecCanvas.
        GameObject goPanel = Instantiate((GameObject)ResourcesLoad.Load("Prefab/UnlockGun/samlllock"), Vector3.zero, Quaternion.identity);
        if (goPanel != null)
        {
            goPanel.SetActive(true);
            goPanel.transform.SetParent(SecCanvas, false);
        }
    }

    /// <summary>
    /// Load callback for the main gun; data is the isShotFirst flag set in InstallWeapon.
    /// </summary>
    private void OnLoadGunOverCall(UnityEngine.Object obj, object data)
    {
        bool isMySelf = UserInfoMgr.Instance.IsMyself(m_chairID);

        #region --枪--
        // Clearing m_isInstalling on failure keeps shooting from staying blocked; the small gun is
        // then never requested.
        if (obj == null)
        {
            MyDebug.LogError("炮台加载失败!");
            m_isInstalling = false;
            return;
        }

        // Chaining the small gun load here guarantees it starts only after the main gun prefab
        // exists; it reuses the same prefab and first flag.
        PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_" + m_gunConfig.m_GunResID, OnLoadMinGunOverCall, (bool)data);

        Vector3 oldRotateAngles = new Vector3(0, 0, 0);
        // The old gun's pooled GunMos objects go back to the pool before the gun itself is
        // destroyed.
        if (m_Gun != null)
        {
            RecycleGunMos();
            oldRotateAngles = m_Gun.GunParent.localEulerAngles;
            Destroy(m_Gun.gameObject);
        }
        GameObject gobj = Instantiate(obj) as GameObject;
        gobj.transform.SetParent(m_GunParent.transform);
        gobj.transform.localScale = Vector3.one;
        // The new gun sits 20 units above its parent's origin at unit scale.
        gobj.transform.localPosition = new Vector3(0, 20, 0);

        gobj.SetActive(true);

        m_Gun = gobj.GetComponent<UIGun>();
        if (m_Gun == null)
        {
            MyDebug.LogError("枪上面找不到UIGun脚本！！");
            m_isInstalling = false;
            return;
        }

        // The two special gun IDs force the Special weapon type regardless of the prefab's own
        // setting.
        if(m_gunConfig.m_GunID == (int)WEAPON_ID.SpecialBoss || m_gunConfig.m_GunID == (int)WEAPON_ID.SpecialVIP)
        {
            m_Gun.weaponType = UIGun.eWeaponType.Special;
        }

		bool isFirst = (bool)data;

        // GunParent now reads the new m_Gun. Chairs 1 and 2 (the IsUp seats) are flipped 180
        // degrees; all other chairs face 0.
        if (m_mapChairID == 1)
        {
            GunParent.transform.localEulerAngles = new Vector3(0, 0, 180);
        }
        else if (m_mapChairID == 2)
        {
            GunParent.transform.localEulerAngles = new Vector3(0, 0, 180);
        }
        else if (m_mapChairID == 3)
        {
            GunParent.transform.localEulerAngles = new Vector3(0, 0, 0);
        }
        else
        {
            GunParent.transform.localEulerAngles = new Vector3(0, 0, 0);
        }

        // SitUp receives the same IsUp value that chose the flip above.
        m_Gun.InitUI(isMySelf, m_gunLvConfig, m_gunConfig, m_mapChairID, m_userInfo.UserId);
        m_Gun.SitUp(IsUp);

        // A special gun arms exactly one shot and drops any fish lock.
        if (m_Gun.weaponType == UIGun.eWeaponType.Special)
        {
            m_specNum = 1;
            SetLockFish();
        }
        AdjustGunLv();		//直接获取当前的炮台设置,并调整
        m_isInstalling = false;        //加载完成后,方允许发生调炮信令
		#endregion
    }

    /// <summary>
    /// Mirror of OnLoadGunOverCall for the small gun; it never touches m_isInstalling, so shooting
    /// may resume before this runs.
    /// </summary>
    private void OnLoadMinGunOverCall(UnityEngine.Object obj, object data)
    {
        bool isMySelf = UserInfoMgr.Instance.IsMyself(m_chairID);
        #region --小炮--
        if (obj == null)
        {
            MyDebug.LogError("炮台加载失败!");
            return;
        }
        Vector3 oldRotateAngles = new Vector3(0, 10, 0);
        if (m_minGun != null)
        {
            oldRotateAngles = m_minGun.GunParent.localEulerAngles;
            Destroy(m_minGun.gameObject);
        }
        GameObject gobj =  Instantiate(obj) as GameObject;
        gobj.transform.SetParent(m_minGunParent.transform);
        gobj.transform.localScale = new Vector3(1, 1, 1);
        gobj.transform.localPosition = new Vector3(0, 0, 0);

        gobj.SetActive(true);
        m_minGun = gobj.GetComponent<UIGun>();
        // Marks this instance as the small gun and hides its extra animation object.
        m_minGun.m_isMin = true;

        if(null != m_minGun.sprExtranAnimObj)
        {
            m_minGun.sprExtranAnimObj.SetActive(false);
        }


        if (m_minGun == null)
        {
            MyDebug.LogError("枪上面找不到UIGun脚本！！");
            return;
        }

        bool isFirst = (bool)data;

        // Same orientation rule as the main gun: 180 degrees for chairs 1 and 2, 0 otherwise.
        if (m_mapChairID == 1)
        {
            MinGunParent.transform.localEulerAngles = new Vector3(0, 0, 180);
        }
        else if (m_mapChairID == 2)
        {
            MinGunParent.transform.localEulerAngles = new Vector3(0, 0, 180);
        }
        else if (m_mapChairID == 3)
        {
            MinGunParent.transform.localEulerAngles = new Vector3(0, 0, 0);
        }
        else
        {
            MinGunParent.transform.localEulerAngles = new Vector3(0, 0, 0);
        }

        m_minGun.InitUI(isMySelf, m_gunLvConfig, m_gunConfig, m_mapChairID, m_userInfo.UserId);
        m_minGun.SitUp(IsUp);
        // Runs again now that m_minGun exists, so both guns get the current gunNum and score.
        AdjustGunLv();
        #endregion
    }
    #endregion

    #region -- 玩家离开 --
    /// <summary>
    /// 玩家离开
    /// </summary>
    public void StandUp()
    {
        // Undoes SitDown: the seat is hidden and the waiting image, whose loop still runs, is
        // shown again. Only m_userInfo is cleared; configs, lock fish and m_playerTreasure keep
        // their values until the next SitDown or InstallWeapon.
        gameObject.SetActive(false);
        m_waitImage.gameObject.SetActive(true);
        if (m_Gun != null)
        {
            RecycleGunMos();
            Destroy(m_Gun.gameObject);
        }

        if (m_minGun != null)
        {
            Destroy(m_minGun.gameObject);
        }

        m_userInfo = null;
    }
    #endregion

    #region -- 发射子弹 --

    //发射子弹
    public bool ShotBullet()
    {
        PlayerTreasure pt = UserInfoMgr.Instance.GetPlayerTreasure(UserInfoMgr.Instance.m_myUserInfo.UserId);
        // The shot cost checked against gold is the level config's lv.
        int num = m_gunLvConfig.lv;
        if (!GameMainMgr.Instance.IsGoldEnough(num))//判断金额是否满足
        {
            long totalGold = UserInfoMgr.Instance.GetMyPlayerTreasure().totalGold;
            // When gold is short, an alms request with info 1 is sent only if getResidueNum() is
            // at least 0 and total gold is below getCondition(); the lock is dropped either way.
            if (ControlsBase<UserBaseInfoControl>.Instance.getResidueNum() >= 0 && totalGold < ControlsBase<UserBaseInfoControl>.Instance.getCondition())
            {
                RequestAlmsInfoMsg alms = new RequestAlmsInfoMsg();
                alms.setInfo(1);
                alms.setData();
                NetworkMsgManager.Instance.sendMsg(alms);
            }

            SetLockFish();
            return false;
        }

        // Returns true once gold suffices, even if Shot itself then returns without firing.
        Shot();
        return true;
    }

    /// <summary>
    /// 射击主体部分
    /// </summary>
    public void Shot()
    {
        if (m_gunLvConfig == null || m_isInstalling || !m_Gun.CanShot)
        {
            return;
        }
        bool isShot = false;
        // Three paths: Special fires one armed shot from the first gun point; resource IDs 10035
        // and 10034 fire a fan from specVipGunPoints; every other gun fires one bullet chosen by
        // gunNum.
        if (m_Gun.weaponType == UIGun.eWeaponType.Special)
        {
            if(m_specNum <= 0)
            {
                return;
            }
            if (BulletShotPoint)
            {
                if(GameMainView.Instance.IsLock)
                {
                    isShot = CreateBullet(BulletShotPoint.position, BulletShotPoint.rotation, -1, m_lockFish);
                }
                else
                {
                    isShot = CreateBullet(BulletShotPoint.position, BulletShotPoint.rotation);//创建子弹
                }
            }
            // The armed shot is spent even when no shot point existed or CreateBullet failed.
            m_specNum = 0;
        }
        else if(m_gunConfig.m_GunResID == 10035 || m_gunConfig.m_GunResID == 10034)
        {
            // One capacity check with count 3 covers the whole fan.
            if(BulletManager.Instance.IsCanCreateBullet(m_chairID, 3) == false)
            {
                return;
            }
            // Point index is i + gunNum, minus 1 unless gunNum is 3: gunNum 3 uses points 3, 4, 5;
            // gunNum 2 uses 1, 2; gunNum 1 uses 0. The loop index is sent as the direction, which
            // Shot(msg) maps back to the same points.
            for(int i = 0; i < m_gunLvConfig.gunNum; i++)
            {
                int point = i + m_gunLvConfig.gunNum;
                if(m_gunLvConfig.gunNum != 3)
                {
                    point -= 1;
                }
                if(point < 0)
                {
                    point = 0;
                }
                if (point > m_Gun.specVipGunPoints.Length)
                {
                    point = m_Gun.specVipGunPoints.Length;
                }
                int dir = i;

                if (GameMainView.Instance.IsLock)
                {
                    // isShot ends up holding only the result of the last bullet in the fan.
                    isShot = CreateBullet(m_Gun.specVipGunPoints[point].position, m_Gun.specVipGunPoints[point].rotation, -1, m_lockFish, true, false, dir);
                }
                else
                {
                    isShot = CreateBullet(m_Gun.specVipGunPoints[point].position, m_Gun.specVipGunPoints[point].rotation, -1, null, true, false, dir);
                }


            }
        }
        else
        {
            // A gunNum below 1 would index -1 below, so it is logged and the shot abandoned.
            if (m_gunLvConfig.gunNum - 1 < 0)
            {
                MyDebug.LogError("子弹ID错误,检查配置表");
                return;
            }
            if (m_Gun != null && m_Gun.GunParent != null)
            {
                if (GameMainView.Instance.IsLock)
                {
                    // A gun with one shot point always uses index 0; otherwise index gunNum - 1 is
                    // used, e.g. gunNum 2 fires from gun_point[1], so gun_point needs at least
                    // gunNum entries.
                    if (GetAllBulletShotPoints().Length == 1)
                    {
                        isShot = CreateBullet(GetAllBulletShotPoints()[0].position, GetAllBulletShotPoints()[0].rotation, -1, m_lockFish);
                    }
                    else
                    {
                        isShot = CreateBullet(GetAllBulletShotPoints()[m_gunLvConfig.gunNum - 1].position
                            , GetAllBulletShotPoints()[m_gunLvConfig.gunNum - 1].rotation, -1, m_lockFish);
                    }
                }
                else
                {
                    if (GetAllBulletShotPoints().Length == 1)
                    {
                        isShot = CreateBullet(GetAllBulletShotPoints()[0].position, GetAllBulletShotPoints()[0].rotation, -1);
                    }
                    else
                    {
                        isShot = CreateBullet(GetAllBulletShotPoints()[m_gunLvConfig.gunNum - 1].position
                            , GetAllBulletShotPoints()[m_gunLvConfig.gunNum - 1].rotation, -1);
                    }

                }
            }
        }
        // Position tips hide on every attempt; the sound plays only when a bullet was made, at 0.6
        // volume for normal guns and 1.0 for special.
        m_PlayerInfo.HidePosTips();
        if (isShot == false)
        {
            return;
        }

        float audioVolume = m_Gun.weaponType != UIGun.eWeaponType.Special ? 0.6f : 1.0f;
        AudioManager.PlayEffectAudio(m_gunConfig.m_ShotSound, false, audioVolume, false);
    }

    /// <summary>
    /// 射击主体部分
    /// </summary>
    public void ShotMin()
    {
        // Local small-gun shot. CreateBullet gets isMin true, so the small gun's config and
        // animation are used unless m_isLockMin is set.
        if (m_gunLvConfig == null || m_isInstalling || !m_minGun.CanShot)
        {
            return;
        }

        // 最小炮
        UnityEngine.GameObject goView = GameObject.Instantiate<UnityEngine.GameObject>((UnityEngine.GameObject)ResourcesLoad.Load("Prefab/Effect/game/common/Xiaopao_Effect_01"), Vector3.zero, Quaternion.identity);
        // The muzzle effect is spawned before any shot check and destroyed by a DOTween sequence
        // after 3 s, even if no bullet follows.
        if (null != goView)
        {
            goView.SetActive(true);
            goView.transform.SetParent(this.MinGunParent, false);

            Sequence seq = DOTween.Sequence();
            // 延迟3秒
            seq.AppendInterval(3.0f).AppendCallback(() =>
            {
                Destroy(goView);
            });
        }

        bool isShot = false;
        if (m_minGun.weaponType == UIGun.eWeaponType.Special)
        {
            if (m_specNum <= 0)
            {
                return;
            }
            if (BulletShotPoint)
            {
                isShot = CreateBullet(BulletShotPoint.position, BulletShotPoint.rotation, -1, m_lockFish, true, true);

            }
            m_specNum = 0;
        }
        else if (m_gunConfig.m_GunResID == 10035 || m_gunConfig.m_GunResID == 10034)
        {
            // Same point mapping as the main gun fan, but with no BulletManager capacity check.
            for (int i = 0; i < m_gunLvConfig.gunNum; i++)
            {
                int point = i + m_gunLvConfig.gunNum;
                if (m_gunLvConfig.gunNum != 3)
                {
                    point -= 1;
                }
                if (point < 0)
                {
                    point = 0;
                }
                if (point > m_minGun.specVipGunPoints.Length)
                {
                    point = m_minGun.specVipGunPoints.Length;
                }
                int dir = i;
                isShot = CreateBullet(m_minGun.specVipGunPoints[point].position, m_minGun.specVipGunPoints[point].rotation, -1, m_lockFish, true, true, dir);
            }

        }
        else
        {
            if (m_gunLvConfig.gunNum - 1 < 0)
            {
                MyDebug.LogError("子弹ID错误,检查配置表");
                return;
            }
            if (m_minGun != null && m_minGun.GunParent != null)
            {
                if (GetAllMinBulletShotPoints().Length == 1)
                {
                    isShot = CreateBullet(GetAllMinBulletShotPoints()[0].position, GetAllMinBulletShotPoints()[0].rotation, -1, m_lockFish, true, true);
                }
                else
                {
                    isShot = CreateBullet(GetAllMinBulletShotPoints()[m_gunLvConfig.gunNum - 1].position
                        , GetAllMinBulletShotPoints()[m_gunLvConfig.gunNum - 1].rotation, -1, m_lockFish, true, true);
                }
            }
        }
        m_PlayerInfo.HidePosTips();
        if (isShot == false)
        {
            return;
        }

        float audioVolume = m_minGun.weaponType != UIGun.eWeaponType.Special ? 0.6f : 1.0f;
        AudioManager.PlayEffectAudio(m_gunConfig.m_ShotSound, false, audioVolume, false);
    }
    

    /// <summary>
    /// 小炮射击
    /// </summary>
    /// <param name="msg"></param>
	public void ShotMin(CMD_S_Bullet msg)
    {
        // Replays a small-gun shot reported by the server for this seat.
        if (null == m_minGun)
        {
            return;
        }

        // 最小炮
        UnityEngine.GameObject goView = GameObject.Instantiate<UnityEngine.GameObject>((UnityEngine.GameObject)ResourcesLoad.Load("Prefab/Effect/game/common/Xiaopao_Effect_01"), Vector3.zero, Quaternion.identity);
        if (null != goView)
        {
            goView.SetActive(true);
            goView.transform.SetParent(this.MinGunParent, false);

            Sequence seq = DOTween.Sequence();
            // 延迟3秒
            seq.AppendInterval(3.0f).AppendCallback(() =>
            {
                Destroy(goView);
            });
            
        }

        // Converts the server direction into a z angle in degrees: (1, 0) gives 0 and (0, 1) gives
        // -90.
        float rotateAngle = -(Mathf.Atan2(msg.fDirY, msg.fDirX) / Mathf.PI) * 180;

        //服务器屏幕坐标转换为本地2k屏幕坐标
        GameMainMgr.Instance.ServerPointToClientPoint(ref msg.fStartX, ref msg.fStartY);

        //转换为旋转屏幕坐标
        if (UserInfoMgr.Instance.NeedRotateSceneView)
        {
            GameMainMgr.Instance.RotateSceneView(ref msg.fStartX, ref msg.fStartY, ref rotateAngle);
        }

        Quaternion qua = Quaternion.Euler(new Vector3(0, 0, rotateAngle));
        // A tracing ID of 0 drops the lock; any other ID locks the fish FishInfoMgr returns for
        // it.
        if (msg.dwTracingFishID == 0)
        {
            SetLockFish();
        }
        else
        {
            SetLockFish(FishInfoMgr.Instance.GetFishObj(msg.dwTracingFishID));
        }

        if (m_gunLvConfig == null)
        {
            return;
        }

        // The non-short-circuit & is used, so both sides are always evaluated. A null m_lockFish
        // counts as invalid, so its CenterPoint is read only for a live locked fish.
        if (FishInfoMgr.Instance.IsFishInvalid(m_lockFish) == false & m_minGun != null)//追踪的那条鱼已死，跳到坐标为鱼的出生点
        {
            Vector3 center = m_lockFish.CenterPoint.position;
            Vector3 viec = new Vector3(center.x, center.y, 0);
            SetLockShotPos(viec);
        }

        // Keeps the low 32 bits, the sole ID the sender packed in as (userId << 32) |
        // BulletSoleID; e.g. user 7, sole 42 gives back 42.
        long s32ID = msg.n64BulletID & 0xFFFFFFFF;
        // The sound and volume follow the main gun's type and play before any bullet is created.
        float audioVolume = m_Gun.weaponType != UIGun.eWeaponType.Special ? 0.6f : 1.0f;
        AudioManager.PlayEffectAudio(m_gunConfig.m_ShotSound, false, audioVolume, false);

        if (m_Gun.weaponType == UIGun.eWeaponType.Special)
        {
            // As in Shot, a special shot is spawned only while one is ready (m_specNum 1), which
            // it then uses up.
            if (m_specNum == 1)
            {
                if (BulletShotPoint)
                {
                    CreateBullet(BulletShotPoint.position, BulletShotPoint.rotation, (int)s32ID, m_lockFish);//创建子弹
                }
                m_specNum = 0;
            }
        }
        else if (m_gunConfig.m_GunResID == 10035 || m_gunConfig.m_GunResID == 10034)
        {
            // Maps msg.isDir back to the fan points: gunNum 3 uses isDir + 3, gunNum 2 uses isDir
            // + 1, anything else point 0. These calls leave isMin false, so the bullets are set up
            // with the main gun's config.
            if (m_gunLvConfig.gunNum == 3)
            {
                CreateBullet(m_minGun.specVipGunPoints[msg.isDir + 3].position, m_minGun.specVipGunPoints[msg.isDir + 3].rotation, (int)s32ID, m_lockFish);
            }
            else if (m_gunLvConfig.gunNum == 2)
            {
                CreateBullet(m_minGun.specVipGunPoints[msg.isDir + 1].position, m_minGun.specVipGunPoints[msg.isDir + 1].rotation, (int)s32ID, m_lockFish);
            }
            else
            {
                CreateBullet(m_minGun.specVipGunPoints[0].position, m_minGun.specVipGunPoints[0].rotation, (int)s32ID, m_lockFish);
            }
        }
        else
        {
            if (m_gunLvConfig.gunNum - 1 < 0)
            {
                MyDebug.LogError("子弹ID错误,检查配置表");
                return;
            }
            if (m_minGun != null && m_minGun.GunParent != null)
            {
                if (GetAllMinBulletShotPoints().Length == 1)
                {
                    CreateBullet(GetAllMinBulletShotPoints()[0].position, GetAllMinBulletShotPoints()[0].rotation, (int)s32ID, m_lockFish);
                }
                else
                {
                    CreateBullet(GetAllMinBulletShotPoints()[m_gunLvConfig.gunNum - 1].position
                        , GetAllMinBulletShotPoints()[m_gunLvConfig.gunNum - 1].rotation, (int)s32ID, m_lockFish);
                }
            }
        }
    }

    /// <summary>
    /// 射击服务器消息协议过来的射击
    /// </summary>
    /// <param name="msg"></param>
    public void Shot(CMD_S_Bullet msg)
    {
        // The coin display refreshes first, even if no gun is installed yet.
        if (m_playerTreasure != null && m_gunLvConfig != null)
        {
            UpdateTreasure();
        }

        if (m_Gun == null)
        {
            return;
        }

        float rotateAngle = -(Mathf.Atan2(msg.fDirY, msg.fDirX) / Mathf.PI) * 180;

        //服务器屏幕坐标转换为本地2k屏幕坐标
        GameMainMgr.Instance.ServerPointToClientPoint(ref msg.fStartX, ref msg.fStartY);

        //转换为旋转屏幕坐标
        if (UserInfoMgr.Instance.NeedRotateSceneView)
        {
            GameMainMgr.Instance.RotateSceneView(ref msg.fStartX, ref msg.fStartY, ref rotateAngle);
        }

        Quaternion qua = Quaternion.Euler(new Vector3(0, 0, rotateAngle));
        // Only a message with isDir 0 turns the barrels to the server angle; the small gun follows
        // only while m_isLockMin is false.
        if (msg.isDir == 0)
        {
            m_Gun.GunParent.rotation = qua;
            if(!m_isLockMin)
            {
                m_minGun.GunParent.rotation = qua;
            }
            
        }
        if (msg.dwTracingFishID == 0)
        {
            SetLockFish();
        }
        else
        {
            SetLockFish(FishInfoMgr.Instance.GetFishObj(msg.dwTracingFishID));
        }

        if (m_gunLvConfig == null)
        {
            return;
        }

        if (FishInfoMgr.Instance.IsFishInvalid(m_lockFish) == false & m_Gun != null)//追踪的那条鱼已死，跳到坐标为鱼的出生点
        {
            Vector3 center = m_lockFish.CenterPoint.position;
            Vector3 viec = new Vector3(center.x, center.y, 0);
            SetLockShotPos(viec);
        }

        long s32ID = msg.n64BulletID & 0xFFFFFFFF;
        float audioVolume = m_Gun.weaponType != UIGun.eWeaponType.Special ? 0.6f : 1.0f;
        AudioManager.PlayEffectAudio(m_gunConfig.m_ShotSound, false, audioVolume, false);

        if (m_Gun.weaponType == UIGun.eWeaponType.Special)
        {
            // For a special gun, a byWeapon value below 20 returns without a bullet, after the
            // sound has already played.
            if (msg.byWeapon < 20)
            {
                return;
            }
            if (m_specNum == 1)
            {
                if (BulletShotPoint)
                {
                    CreateBullet(BulletShotPoint.position, BulletShotPoint.rotation, (int)s32ID, m_lockFish);//创建子弹
                }
                m_specNum = 0;
            }
        }
        else if (m_gunConfig.m_GunResID == 10035 || m_gunConfig.m_GunResID == 10034)
        {
            if (m_gunLvConfig.gunNum == 3)
            {
                CreateBullet(m_Gun.specVipGunPoints[msg.isDir + 3].position, m_Gun.specVipGunPoints[msg.isDir + 3].rotation, (int)s32ID, m_lockFish);
            }
            else if (m_gunLvConfig.gunNum == 2)
            {
                CreateBullet(m_Gun.specVipGunPoints[msg.isDir + 1].position, m_Gun.specVipGunPoints[msg.isDir + 1].rotation, (int)s32ID, m_lockFish);
            }
            else
            {
                CreateBullet(m_Gun.specVipGunPoints[0].position, m_Gun.specVipGunPoints[0].rotation, (int)s32ID, m_lockFish);
            }
        }
        else
        {
            if (m_gunLvConfig.gunNum - 1 < 0)
            {
                MyDebug.LogError("子弹ID错误,检查配置表");
                return;
            }
            if (m_Gun != null && m_Gun.GunParent != null)
            {
                if (GetAllBulletShotPoints().Length == 1)
                {
                    CreateBullet(GetAllBulletShotPoints()[0].position, GetAllBulletShotPoints()[0].rotation, (int)s32ID, m_lockFish);
                }
                else
                {
                    CreateBullet(GetAllBulletShotPoints()[m_gunLvConfig.gunNum - 1].position
                        , GetAllBulletShotPoints()[m_gunLvConfig.gunNum - 1].rotation, (int)s32ID, m_lockFish);
                }
            }
        }
    }

    //生成子弹
    private bool CreateBullet(Vector3 pos, Quaternion rotate, int bulletSoleId = -1, Fish lockFish = null, bool bneedsendmsg = true, bool isMin = false, int isDirection = 0)
    {
        // bulletSoleId -1 marks a locally fired bullet; any other value is the server's ID. It
        // returns true only when BulletManager supplied a bullet.
        if (m_gunLvConfig == null || m_Gun == null || m_isInstalling == true)
        {
            return false;
        }

        Bullet bullet = BulletManager.Instance.GetBullet(m_chairID, m_gunConfig.m_bulletID, bulletSoleId);
        if (bullet != null)
        {
            // The small gun drives the bullet only when isMin is set and the small gun is not
            // locked; otherwise the main gun's config, animation and shot message are used.
            if (isMin && !m_isLockMin)
            {
                bullet.Init(pos, rotate, m_chairID, m_gunLvConfig, m_minGun.MGunResConfig, m_minGun, lockFish, IsUp, true);
                m_minGun.PlayShotAnim();
            }
            else
            {
                bullet.Init(pos, rotate, m_chairID, m_gunLvConfig, m_Gun.MGunResConfig, m_Gun, lockFish, IsUp,false);
                m_Gun.PlayShotAnim();  
            }
            


            // Only local bullets with bneedsendmsg are reported, so replayed server shots are
            // never echoed back.
            if (bulletSoleId == -1 && bneedsendmsg)//是自己发射出来的则需补发消息
            {
                if (isMin && !m_isLockMin)
                {
                    SendMinShotMsg(bullet, BulletShotPoint, isDirection);
                }
                else
                {
                    SendShotMsg(bullet, BulletShotPoint, isDirection);
                }
            }
            return true;
        }
        else
        {
            // A special gun that gets no bullet plays its disappear animation.
            if (m_Gun.weaponType == UIGun.eWeaponType.Special)
            {
                MyDebug.Log("<color=red>无法取到子弹</color>:" + m_gunConfig.m_bulletID);
                m_Gun.PlayDisapperGunAnim();
            }
        }
        return false;
    }
    #endregion

    private void RecycleGunMos()
    {
        // Only active pooled objects are recycled, with no delay; both lists are cleared either
        // way.
        for (int i = 0; i < m_listGunMos.Count; i++)
        {
            if (m_listGunMos[i].activeSelf)
            {
				GamePoolManager.Instance.RecycleResToPool(EPoolResType.GunMos, m_listGunMos[i].transform, 0f, null);
            }
        }

        for (int i = 0; i < m_listGunMosEmpty.Count; i++)
        {
            if (m_listGunMosEmpty[i].activeSelf)
            {
				GamePoolManager.Instance.RecycleResToPool(EPoolResType.GunMosEmpty, m_listGunMosEmpty[i].transform, 0f, null);
            }
        }

        m_listGunMos.Clear();
        m_listGunMosEmpty.Clear();
    }
    #region -- 设置炮的旋转角度
    // 旋转炮口朝向
    public void RotateGun(Vector3 pos)
    {
        if (m_Gun == null || m_isInstalling == true)
        {
            return;
        }

        // Works in screen space: the gun's rotation point is projected through the root canvas
        // camera and compared with pos.
        Vector3 localPos = UIGameMain.Instance.Camera_Root.worldCamera.WorldToScreenPoint(GunParent.position);

        Vector3 Difference = localPos - pos;
        pos.z = 0;
        Difference.z = 0;

        // Vector3.Angle gives an unsigned 0–180 angle to the right, and the dot with down tells
        // whether Difference points up or down.
        float angle = Vector3.Angle(Difference, Vector3.right);

        float direction = Vector3.Dot(Difference, Vector3.down);

        //等于right的角度原程序取得值为0
        if (IsUp)
        {
            if (direction > 0)
            {
                angle = 360 - angle;
            }

            //使注视方向为Forward
            angle += 90;

            //限制角度
            if (angle < -90.0f)
            {
                angle = -90.0f;
            }
            else if (angle > 90.0f)
            {
                angle = 90.0f;
            }
        }
        else
        {
            // For lower seats, e.g. gun at screen (500, 100) and pointer at (800, 400): Difference
            // (-300, -300), angle 135, direction 300, result 90 - 135 = -45. A pointer straight
            // above gives 0 (barrel upright).
            if (direction < 0)
            {
                angle = 360 - angle;
            }

            //使注视方向为Forward
            angle = 90 - angle;

            //限制角度 需处理当大于180时 模型会转向的问题
            if ((angle < -90.0f && angle > -180.0f) || angle > 180.0f)
            {
                angle = -90.0f;
            }
            else if ((angle > 90.0f && angle < 180.0f) || angle < -180.0f)
            {
                angle = 90.0f;
            }
        }
        GunParent.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
        // The small gun copies the main gun's angle unless it is locked.
        if (!m_isLockMin)
        {
            MinGunParent.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
        }
    }

    // 判断炮口朝向是否可以射击
    public bool CanShot(Vector3 pos)
    {
        // False while no gun, during an install, or while a special shot is armed.
        bool canShot = false;
        if (m_Gun == null || m_isInstalling == true)
        {
            return canShot;
        }

        if(m_specNum > 0)
        {
            return canShot;
        }

        Vector3 localPos = UIGameMain.Instance.Camera_Root.worldCamera.WorldToScreenPoint(GunParent.position);

        Vector3 Difference = localPos - pos;
        pos.z = 0;
        Difference.z = 0;

        float angle = Vector3.Angle(Difference, Vector3.right);

        float direction = Vector3.Dot(Difference, Vector3.down);

        //等于right的角度原程序取得值为0
        if (IsUp)
        {
            if (direction > 0)
            {
                angle = 360 - angle;
            }

            //使注视方向为Forward
            angle += 90;

            //限制角度
            if (angle < -90.0f)
            {
                angle = -90.0f;
            }
            else if (angle > 90.0f)
            {
                angle = 90.0f;
            }
        }
        else
        {
            if (direction < 0)
            {
                angle = 360 - angle;
            }

            //使注视方向为Forward
            angle = 90 - angle;

            //限制角度 需处理当大于180时 模型会转向的问题
            canShot = true;
            if ((angle < -90.0f && angle > -180.0f) || angle > 180.0f)
            {
                angle = -90.0f;
                canShot = false;
            }
            else if ((angle > 90.0f && angle < 180.0f) || angle < -180.0f)
            {
                angle = 90.0f;
                canShot = false;
            }
        }
        return canShot;
    }


    // 旋转小炮炮口朝向
    public void RotateMinGun(Vector3 pos)
    {
        // The small gun does not turn while locked, while a special shot is armed or while
        // installing.
        if (m_minGun == null || m_isInstalling == true)
        {
            return;
        }

        if (m_isLockMin) 
        {
            return;
        }

        if (m_specNum > 0)
        {
            return;
        }

        Vector3 localPos = UIGameMain.Instance.Camera_Root.worldCamera.WorldToScreenPoint(MinGunParent.position);

        Vector3 Difference = localPos - pos;
        pos.z = 0;
        Difference.z = 0;

        float angle = Vector3.Angle(Difference, Vector3.right);

        float direction = Vector3.Dot(Difference, Vector3.down);

        //等于right的角度原程序取得值为0
        if (IsUp)
        {
            if (direction > 0)
            {
                angle = 360 - angle;
            }

            //使注视方向为Forward
            angle += 90;

            //限制角度
            if (angle < -90.0f)
            {
                angle = -90.0f;
            }
            else if (angle > 90.0f)
            {
                angle = 90.0f;
            }
        }
        else
        {
            if (direction < 0)
            {
                angle = 360 - angle;
            }

            //使注视方向为Forward
            angle = 90 - angle;

            //限制角度 需处理当大于180时 模型会转向的问题
            if ((angle < -90.0f && angle > -180.0f) || angle > 180.0f)
            {
                angle = -90.0f;
            }
            else if ((angle > 90.0f && angle < 180.0f) || angle < -180.0f)
            {
                angle = 90.0f;
            }
        }
        MinGunParent.rotation = Quaternion.Euler(new Vector3(0, 0, angle));
    }
    #endregion

    #region -- 获取相关UI --

    /// <summary>
    /// 获取子弹发射点
    /// </summary>
    public Transform BulletShotPoint
    {
        // The first gun point of the main gun; the special shots and both send methods use it.
        get
        {
            if (m_Gun == null)
            {
                return null;
            }
            return m_Gun.gun_point[0];
        }
    }

    public Transform[] GetAllBulletShotPoints()
    {
        if (m_Gun == null)
        {
            return null;
        }
        return m_Gun.gun_point;
    }

    public Transform[] GetAllMinBulletShotPoints()
    {
        if (m_minGun == null)
        {
            return null;
        }
        return m_minGun.gun_point;
    }

    /// <summary>
    /// 获取大炮台旋转点
    /// </summary>
    public RectTransform GunParent
    {
        get
        {
            if (m_Gun == null)
            {
                return null;
            }
            return m_Gun.GunParent;
        }
    }

    /// <summary>
    /// 获取小炮台旋转点
    /// </summary>
    public Transform MinGunParent
    {
        get
        {
            if (m_minGun == null)
            {
                return null;
            }
            return m_minGun.GunParent;
        }
    }
    #endregion

    #region -- 调整枪的大小,调整枪炮数目
    public void AdjustGunLv()
    {
        // Pushes gunNum and lv to both guns; the small gun is updated only once it exists.
        if (m_Gun == null || m_gunLvConfig == null)
        {
            return;
        }
        m_Gun.UpdateGunNum(m_gunLvConfig.gunNum, m_gunLvConfig);
        m_Gun.UpdateScore(m_gunLvConfig.lv,true);
        // The small cannon loads after the main one; OnLoadMinGunOverCall adjusts it then.
        if (m_minGun != null)
        {
            m_minGun.UpdateGunNum(m_gunLvConfig.gunNum, m_gunLvConfig);
            m_minGun.UpdateScore(m_gunLvConfig.lv, true);
        }
        m_GunLv = m_gunLvConfig.lv;
    }

    /// <summary>
    /// 根据给定的枪等级,调整枪
    /// </summary>
    public void AdjustGunLv(int level)
    {
        // The level is used as the config key directly here, without DictMgr.GetGunInd.
        m_gunLvConfig = (GunLvDataDefine)ControlsBase<GunConfigParser>.Instance.GetGunLvConfigByLevel(level).Clone();
        if (m_gunLvConfig == null)
        {
            MyDebug.LogError("无法根据该等级找到对应的枪的配置");
            return;
        }
        // 调整炮台时播放特效
        if (null != m_changeEff)
        {
            // The change effect is parented under m_changeEff and destroyed after 2 s by a DOTween
            // sequence.
            UnityEngine.GameObject effect = GameObject.Instantiate<UnityEngine.GameObject>((UnityEngine.GameObject)ResourcesLoad.Load("Prefab/Effect/game/common/change_gun_01"), Vector3.zero, Quaternion.identity);
            if (null != effect)
            {
                effect.transform.SetParent(this.m_changeEff.transform, false);

                Sequence seq = DOTween.Sequence();
                seq.AppendInterval(2.0f).AppendCallback(() =>
                {
                    Destroy(effect);
                });
            }
        }

        AdjustGunLv();
    }

    /// <summary>
    /// 隐藏更换炮台特效
    /// </summary>
    public void ShowChangeEnd()
    {
        // Hides the effect holder itself, so effects later parented under it by AdjustGunLv stay
        // hidden until something reactivates it.
        if(null != m_changeEff)
        {
            m_changeEff.SetActive(false);
        }
    }
    #endregion

    #region -- 设置锁定的鱼 --
    /// <summary>
    /// 设置锁定的鱼
    /// </summary>
    /// <param name="lockFish"></param>
    public void SetLockFish(Fish lockFish = null)
    {
        // Null unlocks and clears m_isLockFish on the current fish; a fish is marked locked and
        // its position stored.
        if (lockFish == null)
        {
            if (m_lockFish != null)//取消锁定

            {
                m_lockFish.m_isLockFish = false;
            }
        }
        else
        {
            lockFish.m_isLockFish = true;
            m_fishPos = lockFish.transform.position;
        }
        m_lockFish = lockFish;
    }

    /// <summary>
    /// 锁定的鱼死亡时取消锁定
    /// </summary>
    /// <param name="deadFish"></param>
    public void FishDead(Fish deadFish)
    {
        if (m_lockFish == null)
        {
            return;
        }
        // Only the reference is cleared; the fish's m_isLockFish flag is left as is.
        if (deadFish == m_lockFish)
        {
            m_lockFish = null;
        }
    }

    public void SetLockShotPos(Vector3 pos)
    {
        if(m_lockFish == null)
        {
            return;
        }
    }

    // 击中大鱼的信息
    public void OnFishCaptured(string path, int wMultiple, int gold)
    {
        // Passes the effect path and gold to the player panel.
        m_PlayerInfo.KillBigFish(path, gold);
    }
    #endregion

    public void UpdateTreasure()
    {
        if (m_playerTreasure == null)
        {
            return;
        }

        // The second UpdateCoin argument is true only on the local player's seat.
        if (UserInfoMgr.Instance.IsMyself(m_chairID))
        {
            m_PlayerInfo.UpdateCoin(m_playerTreasure.totalGold, true);
        }
        else
        {
            m_PlayerInfo.UpdateCoin(m_playerTreasure.totalGold, false);
        }
    }

    public void UpdateLottery()
    {
        if (m_playerTreasure == null)
        {
            return;
        }

        // Shows getDuobs() as text.
        m_PlayerInfo.RefreshYuanBao(m_playerTreasure.getDuobs().ToString());
    }

    /// <summary>
    /// 玩家等级提升
    /// </summary>
    /// <param name="lv"></param>
    public void PlayerLevelUp(int lv)
    {
        // Needs both the panel and a seated user.
        if (m_PlayerInfo != null && m_userInfo != null)
        {
            m_PlayerInfo.RefreshName(m_userInfo.UserName, lv);
        }
    }
    /// <summary>
    /// 封装小炮发射的信息结构体
    /// </summary>
    /// <param name="bullet"></param>
    /// <param name="trans"></param>
	private void SendMinShotMsg(Bullet bullet, Transform trans,int isDir = 0)
    {

        CMD_C_Shoot msg = new CMD_C_Shoot();

        // The bullet's z rotation becomes the sent direction. Because fStartX/fStartY are assigned
        // afterwards, only XHeadrotation keeps RotateNormalView's result.
        float XHeadrotation = bullet.transform.localEulerAngles.z;

        if (UserInfoMgr.Instance.NeedRotateSceneView)
        {
            GameMainMgr.Instance.RotateNormalView(ref msg.fStartX, ref msg.fStartY, ref XHeadrotation);
        }

        // The start point comes from the table entry for the local player's seat, not from the
        // bullet's position.
        msg.fStartX = GameMainMgr.Instance.m_bulletStartPoints[UserInfoMgr.Instance.m_myUserInfo.SeatId].x;
        msg.fStartY = GameMainMgr.Instance.m_bulletStartPoints[UserInfoMgr.Instance.m_myUserInfo.SeatId].y;

        float value = XHeadrotation * Mathf.PI / 180;

        // Inverse of the receive-side angle: z = -90 gives value -π/2, so dir (0, 1), which
        // Shot(msg) turns back into -90.
        msg.fDirX = Mathf.Cos(value);
        msg.fDirY = -Mathf.Sin(value);
        msg.isDirection = isDir;
        msg.fSpeed = bullet.Speed;
        msg.dwTotalTime = 300000;

        // A dead or missing locked fish is sent as tracing ID 0.
        msg.dwTracingFishID = FishInfoMgr.Instance.IsFishDead(m_lockFish) ? 0 : m_lockFish.m_fishID;

        msg.dwBulletId = ((long)UserInfoMgr.Instance.m_myUserInfo.UserId << 32) | bullet.BulletSoleID;//因为不同渔场的用户ID不同，所以ID不会有重复
        // The small gun always reports weapon type 10, where SendShotMsg sends the gun config's
        // ID.
        msg.cbWeaponType = 10;
        msg.cbWeaponLv = m_gunLvConfig.lv;

        MainGameControl.Instance.Send_Bullet_MainGame(msg);
    }
    /// <summary>
    /// 封装发射的信息结构体
    /// </summary>
    /// <param name="bullet"></param>
    /// <param name="trans"></param>
    private void SendShotMsg(Bullet bullet, Transform trans, int isDir = 0)
    {

        CMD_C_Shoot msg = new CMD_C_Shoot();

        // Same layout as SendMinShotMsg: bullet rotation to direction, seat start point, packed
        // user and bullet ID.
        float XHeadrotation = bullet.transform.localEulerAngles.z;

        if(UserInfoMgr.Instance.NeedRotateSceneView)
        {
            GameMainMgr.Instance.RotateNormalView(ref msg.fStartX, ref msg.fStartY, ref XHeadrotation);
        }

        msg.fStartX = GameMainMgr.Instance.m_bulletStartPoints[UserInfoMgr.Instance.m_myUserInfo.SeatId].x;
        msg.fStartY = GameMainMgr.Instance.m_bulletStartPoints[UserInfoMgr.Instance.m_myUserInfo.SeatId].y;

        float value = XHeadrotation * Mathf.PI / 180;

        msg.fDirX = Mathf.Cos(value);
        msg.fDirY = -Mathf.Sin(value);
        msg.fSpeed = bullet.Speed;
        msg.dwTotalTime = 300000;

        msg.dwTracingFishID = FishInfoMgr.Instance.IsFishDead(m_lockFish) ? 0 : m_lockFish.m_fishID;

        msg.dwBulletId = ((long)UserInfoMgr.Instance.m_myUserInfo.UserId << 32) | bullet.BulletSoleID;//因为不同渔场的用户ID不同，所以ID不会有重复
        // The main gun reports its configured gun ID as the weapon type, along with the level and
        // the fan direction.
        msg.cbWeaponType = (int)m_gunConfig.m_GunID;
        msg.cbWeaponLv = m_gunLvConfig.lv;
        msg.isDirection = isDir;

        MainGameControl.Instance.Send_Bullet_MainGame(msg);
    }
}
