/*
 * Drives one player's cannon on screen: its barrel layout, its appear and exit animations, its
 * firing animation and its score label. InitUI stores the configs and either loads the barrels at
 * once or chains the ship and gun appear animations, which end in LoadGunByWeaponConfig.
 * PlayDisapperGunAnim runs that chain in reverse and, when done, raises GAEM_USER_INSTALL_BACK_GUN
 * with the user ID. canShot is false while these animations run, and mShotPlaying blocks a new
 * shot until OnShotFinish runs. The barrel count lives both in mGunNum and in mGunLvConfig.gunNum,
 * and UpdateGunNum keeps the two equal when it clamps.
 */
using LitJson;
using Engine;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 界面角色 //动态枪发炮处理
/// </summary>
public class UIGun : MonoBehaviour
{
    /// <summary>
    /// PlayShotAnim and OnShotFinish act only on Normal, Special and VIP; the remaining values
    /// start no shot animation.
    /// </summary>
    public enum eWeaponType { Normal, Special,VIP, HeChengPao, Nuke, IceBomb, Laser }
    public eWeaponType weaponType;
    public bool bHasShipApperAnim = false;//是否有船的出现动画
    public bool m_isMin;
    public UGUISpriteAnimation shipApperAnim;//船的出现动画
    public bool bHasGunApperAnim = false;//是否有枪的出现动画
    public UGUISpriteAnimation gunApperAnima;//枪的出现动画
    public RectTransform GunParent { get { return gun_parent; } }

    /// <summary>
    /// Read only by LoadGunByWeaponConfig, which then sets the barrels' x positions according to
    /// the barrel count.
    /// </summary>
    public bool mGunGrid;//是否网格形式 //true是3个一组  否则是每个都动点
    public GameObject mGunParentObj;
    /// <summary>
    /// LoadGunByWeaponConfig chooses which of these objects are active from mGunNum and weaponType;
    /// UpdateGunNum caps the barrel count at this array's length.
    /// </summary>
    public GameObject[] mGunObjs;//1.3.5倍的炮
    public UGUISpriteAnimation[] mGunDefautlAnimation;//发炮前的图片动画
    public UGUISpriteAnimation[] mGunShotAnimation;//发炮动画

    public RectTransform gun_parent;
    public Image[] array_sprite_gun;
    public Text label_score;
    public Image label_scoreBg;
    //炮口和出子弹的晚上所在的位置
    public Transform[] gun_point;
    public Transform[] specVipGunPoints;//特殊时炮口的位置  火炮车的炮口位置。
    private Vector3[] start_gun_pos;
    public Image[] _SprShipBg;
    public GameObject sprExtranAnimObj;//额外的动画激活节点

    //  武器表
    public GunLvDataDefine mGunLvConfig;
    // 资源表
    public GunConfig mGunResConfig;
    public bool CanShot { get { return canShot; } }
    public bool mShotPlaying;

  
    /// <summary>
    /// Cleared while appear or exit animations run, and set again when they finish.
    /// </summary>
    private bool canShot = false;//能否进行发炮（处于开炮中或cd中则不能发炮）
    private int mapChairID;
    private int dwUserID;
    /// <summary>
    /// Expected to be 1 to 3; InitUI logs an error outside that range but carries on.
    /// </summary>
    private int mGunNum = 3;//当前炮管数目
    void Start()
    {

    }
    void Update()
    {

    }
    void OnTest()
    {
        // Swaps barrel 0 back from its shot object to its idle object, as the Special branch of
        // OnShotFinish does.
        mGunShotAnimation[0].gameObject.SetActive(false);
        mGunDefautlAnimation[0].gameObject.SetActive(true);
    }
    public GunConfig MGunResConfig { get { return mGunResConfig; } set { mGunResConfig = value; } }

    void OnDestroy()
    {
    }
    /// <summary>
    /// 初始化界面 创 炮管  设置数据
    /// </summary>
    /// <param name="isMyself">是否是自己</param>
    /// <param name="info">当前武器类型和ID</param>
    public void InitUI(bool isMyself, GunLvDataDefine gunLvConfig, GunConfig gunConfig, int mapchairID, int userID)
    {
        this.dwUserID = userID;//自己是    
        this.mapChairID = mapchairID;
        this.mGunResConfig = gunConfig;
        this.mGunLvConfig = gunLvConfig;
        mGunNum = gunLvConfig.gunNum;
        // An out-of-range count is only logged; the code after it still uses that count.
        if (mGunNum <= 0 || mGunNum > 3)
        {
            MyDebug.LogError("武器配置表错误!炮管参数错误:" + mGunNum);
        }
        for (int i = 0; i < _SprShipBg.Length; i++)
        {
            // Shows only the ship background at index gunNum - 1, so gunNum 2 shows element 1 and
            // hides the rest; if the array is too short for that index, no element is changed.
            if (_SprShipBg.Length > mGunLvConfig.gunNum - 1 && _SprShipBg[i] != null)
            {
                _SprShipBg[i].gameObject.SetActive(mGunLvConfig.gunNum - 1 == i);
            }
        }
        if (bHasShipApperAnim)//有船的出现动画
        {
            // Shooting stays blocked until the appear chain reaches LoadGunByWeaponConfig.
            canShot = false;
            if (!shipApperAnim.gameObject.activeSelf)
                shipApperAnim.gameObject.SetActive(true);
            mGunParentObj.SetActive(false);
            // OnShipApperFinish is passed as the handler for the end of the ship animation and
            // continues the chain.
            shipApperAnim.Play(OnShipApperFinish);
        }
        else
        {
            canShot = true;
            LoadGunByWeaponConfig();
        }

        // Small mode hides the score and its background.
        if (m_isMin)
        {
            label_scoreBg.gameObject.SetActive(false);
            label_score.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// 船只出现动画播放完毕
    /// </summary>
    void OnShipApperFinish()
    {
        // Second step of the appear chain: with a gun animation, the barrels load in
        // OnGunApperFinish; otherwise they load right here.
        if (bHasGunApperAnim)
        {
            if (!gunApperAnima.gameObject.activeSelf)
                gunApperAnima.gameObject.SetActive(true);
            gunApperAnima.Play(OnGunApperFinish);
        }
        else
        {
            // No gun animation here, so barrels load directly on this path.
            canShot = true;
            LoadGunByWeaponConfig();
        }
    }

    void OnGunApperFinish()
    {
        // The appear animation is hidden again once done, and the optional extra animation object
        // is shown along with the barrels.
        canShot = true;
        if (gunApperAnima.gameObject.activeSelf)
            gunApperAnima.gameObject.SetActive(false);
        if (sprExtranAnimObj != null)
        {
            sprExtranAnimObj.SetActive(true);
        }
        LoadGunByWeaponConfig();
    }
    /// <summary>
    /// 播放枪的退出动画
    /// </summary>
    public void PlayDisapperGunAnim()
    {
        if (bHasGunApperAnim)//有枪的出现动画
        {
            // The exit runs the gun animation reversed first, then the ship animation reversed in
            // OnGunDisApperFinish, then ends in OnShipDisApperFinish.
            canShot = false;
            
            if (gunApperAnima != null && !gunApperAnima.gameObject.activeSelf)
                gunApperAnima.gameObject.SetActive(true);
            // With a single barrel object, that barrel is hidden before the reverse animation
            // plays.
            if (mGunObjs.Length == 1 && mGunObjs[0] != null && mGunObjs[0].activeSelf){
                mGunObjs[0].SetActive(false);
            }
            if (sprExtranAnimObj != null)
            {
                sprExtranAnimObj.SetActive(false);
            }
            if(gunApperAnima!=null)
            {
                // Any appear animation still running is paused and disabled, with
                // OnoneShowAnimationFinish cleared, so its forward handler does not run during the
                // exit.
                if(gunApperAnima.IsPlaying)
                {
                    gunApperAnima.OnoneShowAnimationFinish = null;
                    gunApperAnima.Pause();
                    gunApperAnima.enabled = false;
                }
                if(shipApperAnim.IsPlaying)
                {
                    shipApperAnim.OnoneShowAnimationFinish = null;
                    shipApperAnim.Pause();
                    shipApperAnim.enabled = false;
                }
                gunApperAnima.PlayReverse(OnGunDisApperFinish);
            }
            else
            {
                // Without a gun animation object, the gun's reverse step is skipped.
                OnGunDisApperFinish();
            }
        }
        else if (bHasShipApperAnim)
        {
            canShot = false;
            OnGunDisApperFinish();
        }
    }

    void OnGunDisApperFinish()
    {
        // Reverses the ship animation when there is one; otherwise the exit finishes at once.
        if(bHasShipApperAnim)
        {
            if (gunApperAnima != null && gunApperAnima.gameObject!=null && gunApperAnima.gameObject.activeSelf)
                gunApperAnima.gameObject.SetActive(false);
            if (shipApperAnim != null && shipApperAnim.gameObject!=null&& !shipApperAnim.gameObject.activeSelf)
                shipApperAnim.gameObject.SetActive(true);
            shipApperAnim.PlayReverse(OnShipDisApperFinish);
        }
        else
        {
            OnShipDisApperFinish();
        }
        
    }

    void OnShipDisApperFinish()
    {
        // Resets the shooting state so the gun is usable again, then announces the finished exit
        // with this gun's user ID.
        mShotPlaying = false;
        if (shipApperAnim.gameObject.activeSelf)
            shipApperAnim.gameObject.SetActive(false);
        canShot = true;
        EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAEM_USER_INSTALL_BACK_GUN.ToString(), this.dwUserID);
    }

    /// <summary>
    /// 开始发炮
    /// </summary>
    public void PlayShotAnim()
    {
        // Ignored while a shot is in progress; OnShotFinish, UpdateGunNum and OnShipDisApperFinish
        // clear the flag.
        if (mShotPlaying)
            return;
        switch (weaponType)
        {
            case eWeaponType.Normal://播放方法自己定，可能逻辑与枪炮口数相关，可能与炮管数相关。
                // Normal plays the shot animation on each of the first gunNum barrels, each with
                // OnShotFinish as its end handler, so OnShotFinish can run once per barrel.
                switch (mGunLvConfig.gunNum)
                {
                    case 1:
                        mGunShotAnimation[0].Play(OnShotFinish);
                        break;
                    case 2:
                        mGunShotAnimation[0].Play(OnShotFinish);
                        mGunShotAnimation[1].Play(OnShotFinish);
                        break;
                    case 3:
                        mGunShotAnimation[0].Play(OnShotFinish);
                        mGunShotAnimation[1].Play(OnShotFinish);
                        mGunShotAnimation[2].Play(OnShotFinish);
                        break;
                    default:
                        MyDebug.LogError("无法找到对应的炮管!" + mGunLvConfig.gunNum);
                        break;
                }
                break;
            case eWeaponType.Special:
                // Special swaps barrel 0 from its idle animation object to its shot object for the
                // length of the shot.
                mGunDefautlAnimation[0].gameObject.SetActive(false);
                mGunShotAnimation[0].gameObject.SetActive(true);
                mGunShotAnimation[0].Play(OnShotFinish);
                break;
            case eWeaponType.VIP:
                // VIP fires only the barrel at index gunNum - 1, which matches the single barrel
                // LoadGunByWeaponConfig activates for non-Normal types.
                switch (mGunLvConfig.gunNum)
                {
                    case 1:
                        mGunDefautlAnimation[0].gameObject.SetActive(false);
                        mGunShotAnimation[0].gameObject.SetActive(true);
                        mGunShotAnimation[0].Play(OnShotFinish);
                        break;
                    case 2:
                        mGunDefautlAnimation[1].gameObject.SetActive(false);
                        mGunShotAnimation[1].gameObject.SetActive(true);
                        mGunShotAnimation[1].Play(OnShotFinish);
                        break;
                    case 3:
                        mGunDefautlAnimation[2].gameObject.SetActive(false);
                        mGunShotAnimation[2].gameObject.SetActive(true);
                        mGunShotAnimation[2].Play(OnShotFinish);
                        break;
                    default:
                        MyDebug.LogError("无法找到对应的炮管!" + mGunLvConfig.gunNum);
                        break;
                }
                break;
        }
        // Set for every weapon type, including those the switch does not handle, where no
        // animation is started to call OnShotFinish.
        mShotPlaying = true;
    }
    //开炮的所有的动画最长时间节点是已经炮开口的方法才会被执行
    //也正是执行这个方法也就是第一次创建子弹的位置的方法
    void OnShotFinish()
    {
        switch (weaponType)
        {
            // Normal barrels need no reset here; only an out-of-range count is logged.
            case eWeaponType.Normal:
                switch (mGunLvConfig.gunNum)
                {
                    case 1:
                        break;
                    case 2:
                        break;
                    case 3:
                        break;
                    default:
                        MyDebug.LogError("无法找到对应的炮管!" + mGunLvConfig.gunNum);
                        break;
                }
                break;
            case eWeaponType.Special:
                // Restores the idle object that PlayShotAnim hid.
                mGunShotAnimation[0].gameObject.SetActive(false);
                mGunDefautlAnimation[0].gameObject.SetActive(true);
                break;
            case eWeaponType.VIP:
                switch (mGunLvConfig.gunNum)
                {
                    case 1:
                        // Brings back the idle object for the barrel that fired and restarts its
                        // animation.
                        mGunDefautlAnimation[0].gameObject.SetActive(true);
                        mGunShotAnimation[0].gameObject.SetActive(false);
                        mGunDefautlAnimation[0].Play();
                        break;
                    case 2:
                        mGunDefautlAnimation[1].gameObject.SetActive(true);
                        mGunShotAnimation[1].gameObject.SetActive(false);
                        mGunDefautlAnimation[1].Play();
                        break;
                    case 3:
                        mGunDefautlAnimation[2].gameObject.SetActive(true);
                        mGunShotAnimation[2].gameObject.SetActive(false);
                        mGunDefautlAnimation[2].Play();
                        break;
                    default:
                        MyDebug.LogError("无法找到对应的炮管!" + mGunLvConfig.gunNum);
                        break;
                }
                break;
        }
        // Cleared on the first call, even when several Normal barrels each call this method.
        mShotPlaying = false;
    }

    /// <summary>
    /// 根据武器配置加载(只加载 1 3 5 倍的炮管)
    /// </summary>
    void LoadGunByWeaponConfig()
    {
        // Reapplies the ship background choice from InitUI, since gunNum may have changed through
        // UpdateGunNum.
        mGunParentObj.SetActive(true);
        for (int i = 0; i < _SprShipBg.Length; i++)
        {
            if (_SprShipBg.Length > mGunLvConfig.gunNum - 1 && _SprShipBg[i] != null)
            {
                _SprShipBg[i].gameObject.SetActive(mGunLvConfig.gunNum - 1 == i);
            }
        }
        if (mGunNum > 0 && mGunObjs != null && mGunObjs.Length >= 1)
        {
            for (int i = 0; i < mGunObjs.Length; i++)
            {
                // Normal shows the first mGunNum barrels, so mGunNum 2 with three objects shows 0
                // and 1; other types show only index mGunNum - 1, or the lone object when there is
                // just one.
                if (weaponType == eWeaponType.Normal)
                {
                    mGunObjs[i].SetActive(i <= mGunNum - 1);
                }
                else
                {
                    if (mGunObjs.Length == 1)
                    {
                        mGunObjs[i].SetActive(true);
                    }
                    else
                    {
                        mGunObjs[i].SetActive((i == mGunNum - 1));
                    }
                }
            }           
            // Grid layout changes only x and keeps each barrel's y and z: two barrels sit at -15
            // and 15, three at 0, -30 and 30 with index 0 in the middle, and one at 0.
            if (mGunGrid)
            {
                if (mGunNum == 2)
                {
                    mGunObjs[0].transform.localPosition = new Vector3(-15, mGunObjs[0].transform.localPosition.y, mGunObjs[0].transform.localPosition.z);
                    mGunObjs[1].transform.localPosition = new Vector3(15, mGunObjs[1].transform.localPosition.y, mGunObjs[1].transform.localPosition.z);
                }
                else if (mGunNum == 3)
                {

                    mGunObjs[0].transform.localPosition = new Vector3(0, mGunObjs[0].transform.localPosition.y, mGunObjs[0].transform.localPosition.z);
                    mGunObjs[1].transform.localPosition = new Vector3(-30, mGunObjs[1].transform.localPosition.y, mGunObjs[1].transform.localPosition.z);
                    if (mGunObjs.Length > 2 && mGunObjs[2])
                    {
                        mGunObjs[2].transform.localPosition = new Vector3(30, mGunObjs[2].transform.localPosition.y, mGunObjs[2].transform.localPosition.z);
                    }

                }
                else if (mGunNum == 1)
                {
                    mGunObjs[0].transform.localPosition = new Vector3(0, mGunObjs[0].transform.localPosition.y, mGunObjs[0].transform.localPosition.z);
                }
            }
        } 
    }

    /// <summary>
    /// Resets the shot flag and takes the new config and count, then clamps the count to the barrel
    /// objects present.
    /// </summary>
    public void UpdateGunNum(int gunNum, GunLvDataDefine gunData)
    {
        mShotPlaying = false;
        mGunLvConfig = gunData;
        mGunNum = gunNum;
        // Two objects cap 3 at 2, and one object caps 2 or 3 at 1; the clamped value is written
        // back to gunData.gunNum, so the shot animations, which read gunNum, index only existing
        // barrels.
        if (mGunObjs.Length == 2 && mGunNum == 3)
        {
            mGunNum = 2;
            if (mGunLvConfig != null)
                mGunLvConfig.gunNum = 2;
        }
        if (mGunObjs.Length == 1 && mGunNum == 3)
        {
            mGunNum = 1;
            if (mGunLvConfig != null)
                mGunLvConfig.gunNum = 1;
        }
        if (mGunObjs.Length == 1 && mGunNum == 2)
        {
            mGunNum = 1;
            if (mGunLvConfig != null)
                mGunLvConfig.gunNum = 1;
        }
        // With a ship animation, the barrels are not reloaded here.
        if (!bHasShipApperAnim)
            LoadGunByWeaponConfig();
    }
    /// <summary>
    /// 更新分数
    /// </summary>
    /// <param name="score"></param>
    public void UpdateScore(float score,bool isAdjust = false)
    {
        // Unity's bool test on an object is false when it is null or destroyed, so a missing label
        // is skipped.
        if(label_score)
            label_score.text = score.ToString();
    }

    /// <summary>
    /// 将骨骼动画竖直翻转
    /// </summary>
    /// <param name="isUp"></param>
    public void SitUp(bool isUp)
    {
        // Flips the gun and score vertically for seats at the top; false leaves the current scale
        // as it is and does not undo an earlier flip.
        if(isUp)
        {
            GunParent.transform.localScale = new Vector3(1, -1, 1);
            label_score.transform.localScale = new Vector3(1, -1, 1);
        }
    }
}
