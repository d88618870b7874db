/*
 * Drives a pooled projectile. Init positions it and sets its speed, collider and visuals from the
 * gun configs. Update then moves it each frame along m_vDir until RecycleBullet returns it to
 * BulletManager. While the locked fish is alive, the bullet homes on it and opens a net on
 * arrival; otherwise it flies straight and bounces off a 1280 by 720 local box. Each hit goes
 * through InitNet, which spawns a pooled FishNet, spends bullet life and reports fish IDs via
 * SendHitFishToServer, which sends only for the local player's chair. Bullet IDs 101 and 102
 * report and recycle on timers instead.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using Engine;

public class Bullet : MonoBehaviour
{
    /// <summary>
    /// Used as π in CalculateDir's degree-to-radian conversion.
    /// </summary>
    public const float PI = 3.14f;
    public const float Fix_Z = 0;
    /// <summary>
    /// Movement in local units per second; Init always overwrites it: from the gun level for normal
    /// shots, 0 for the laser and 350 for bullet ID 102.
    /// </summary>
    private float m_speed = 2.0f;
    /// <summary>
    /// Per-bullet ID sent to the server in the low 32 bits of n64BulletID and passed to each
    /// FishNet this bullet spawns.
    /// </summary>
    private int m_bulletSoleId;
    /// <summary>
    /// When true, hit reports carry gun ID 10 instead of the configured gun ID.
    /// </summary>
    private bool m_IsMinGun = false;

    public int BulletSoleID
    {
        get { return m_bulletSoleId; }

    }
    public void SetBulletSoleID(int id)
    {
        m_bulletSoleId = id;
    }

    public float Speed
    {
        get { return m_speed; }
    }

    public bool IsMinGun
    {
        get
        {
            return m_IsMinGun;
        }
    }

    /// <summary>
    /// Seat of the shooter; SendHitFishToServer only sends when this chair is the local player's.
    /// </summary>
    private int m_chairId;
    public int ChairID
    {
        get { return m_chairId; }
    }
    /// <summary>
    /// Three barrel visuals for bullet ID 100; Init toggles them by gunNum, and it logs and stops
    /// if fewer than three are assigned.
    /// </summary>
    public GameObject[] array_bullet = new GameObject[3];
    private bool m_isMove = false;

    /// <summary>
    /// Null until Init runs, and OnTriggerEnter ignores every contact while it is null; its gunNum
    /// also picks barrels, VIP visuals and net animations.
    /// </summary>
    private GunLvDataDefine m_gunLvConfig;

    private GunConfig m_gunResConfig;

    /// <summary>
    /// Homing target: Update steers toward it until FishInfoMgr reports it dead, and OnTriggerEnter
    /// accepts only this fish while it lives.
    /// </summary>
    private Fish m_lockFish;

    /// <summary>
    /// 子弹是否转折
    /// </summary>
    private bool m_isUp;

    /// <summary>
    /// Hits left; each InitNet on a live fish takes one, and at zero the bullet is recycled unless
    /// its gun ID is 20 or 21.
    /// </summary>
    private int m_bulletLife = 1;
    /// <summary>
    /// Animations for VIP and laser visuals; PlayVipBullet shows only the one at index gunNum - 1.
    /// </summary>
    public UGUISpriteAnimation[] bulletAnim;
    public UIGun mGun;
    /// <summary>
    /// Fish IDs for the next hit report: a single ID per hit for most weapons, accumulated across
    /// hits for Special weapons.
    /// </summary>
    private List<int> m_listFishID;

    /// <summary>
    /// 子弹碰撞边缘次数
    /// </summary>
    private int m_collideBorderNum;

    /// <summary>
    /// Unit travel direction in the XY plane; CalculateDir sets it, bounces flip one axis and
    /// homing replaces it each frame.
    /// </summary>
    private Vector3 m_vDir;
    /// <summary>
    /// Set by PlayDepthBoomEffect on other players' bullets; Update consumes it once to start
    /// OnPlayDeapthEffect.
    /// </summary>
    private bool bShowDepthBoomEffect;

    /// <summary>
    /// Called on each reuse from the pool to reset per-shot state; the rotation must be assigned
    /// before CalculateDir reads it.
    /// </summary>
    public void Init(Vector3 pos, Quaternion rotation, int chairID, GunLvDataDefine gunLvConfig, GunConfig gunResConfig, UIGun gun, Fish lockFish, bool isUp = false, bool isMinGun = false)
    {
        mGun = gun;
        m_chairId = chairID;
        m_gunLvConfig = gunLvConfig;
        m_gunResConfig = gunResConfig;
        m_listFishID = new List<int>();
        m_collideBorderNum = 0;
   
        transform.position = pos;
        transform.localScale = Vector3.one;
        transform.rotation = rotation;
        gameObject.SetActive(true);

        //子弹速度
        float maxSpeed = 1200f;
        // Speed scales with gun level: lv 0 gives 1200 * 0.9 = 1080, lv 9999 gives 1200 * 1.3 =
        // 1560.
        float rateSpeed = ((float)gunLvConfig.lv / 9999f) * 0.4f + 0.9f;
        float dalt = maxSpeed * rateSpeed;
        m_speed = dalt * 1.0f;

        CalculateDir();

        if (gunResConfig.m_bulletID == 100)
        {//普通炮
            BoxCollider boxCollider = GetComponent<BoxCollider>();
            // On a missing collider or short barrel array it logs and returns, so the lock,
            // movement flag, mini-gun flag and VIP visuals below are not set.
            if (boxCollider == null || array_bullet == null || array_bullet.Length < 3)
            {
                MyDebug.LogError("boxCollider or arrayBullet is Null");
                return;
            }
            // gunNum 1 and 2 show the first one or two visuals and 3 shows only the third, with
            // collider height growing from 32 to 56.2 to 95.8; any other value leaves both
            // unchanged.
            switch (gunLvConfig.gunNum)
            {
                case 1:
                    boxCollider.center = new Vector3(0f, 0f, 0f);
                    boxCollider.size = new Vector3(50f, 32f, 0f);
                    array_bullet[0].SetActive(true);
                    array_bullet[1].SetActive(false);
                    array_bullet[2].SetActive(false);
                    break;
                case 2:
                    boxCollider.center = new Vector3(0f, 0f, 0f);
                    boxCollider.size = new Vector3(50f, 56.2f, 0f);
                    array_bullet[0].SetActive(true);
                    array_bullet[1].SetActive(true);
                    array_bullet[2].SetActive(false);
                    break;
                case 3:
                    boxCollider.center = new Vector3(0f, 0f, 0f);
                    boxCollider.size = new Vector3(50f, 95.8f, 0f);
                    array_bullet[0].SetActive(false);
                    array_bullet[1].SetActive(false);
                    array_bullet[2].SetActive(true);
                    array_bullet[2].transform.localPosition = Vector3.zero;
                    break;
            }
        }
        else if (gunResConfig.m_bulletID == 101)
        {//激光炮
            EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CAMERA_SHAKE.ToString(), 3);
            // Speed 0 keeps the laser in place; after 0.1 s it reports whatever m_listFishID holds
            // at that moment, then recycles itself 2 s later.
            m_speed = 0;
            transform.localScale = new Vector3(2f, 2f, 2f);
            Sequence bulletSeq = DOTween.Sequence();
            bulletSeq.AppendInterval(0.1f).AppendCallback(delegate ()
           {
               SendHitFishToServer();

               Sequence outSeq = DOTween.Sequence();
               outSeq.AppendInterval(2.0f).AppendCallback(delegate ()
               {
                   RecycleBullet();
               });
           });
        }
        else if (gunResConfig.m_bulletID == 102)
        {//回旋镖
            // Bullet ID 102 is ended by PlayDepthBoomEffect, which recycles it 0.9 s after start
            // on both paths (0.6 + 0.1 + 0.2 for the owner, one 0.9 wait otherwise).
            m_speed = 350f;
            StopCoroutine(PlayDepthBoomEffect());
            StartCoroutine(PlayDepthBoomEffect());
        }

        // VIP guns pick their visual from bulletAnim by gunNum, after any barrel setup above.
        if (gun != null && gun.weaponType == UIGun.eWeaponType.VIP)
        {
            PlayVipBullet();
        }

        // Assigned last; Update does nothing until m_isMove is true.
        m_lockFish = lockFish;
        m_isUp = isUp;
        m_isMove = true;
        m_IsMinGun = isMinGun;
    }

    /// <summary>
    /// 子弹消失
    /// </summary>
    public void RecycleBullet()
    {
        // Returns the bullet to BulletManager, hides it and stops Update's movement; deactivation
        // also stops its running coroutines at their next yield.
        BulletManager.Instance.RecycleBullet(this);
        gameObject.SetActive(false);
        m_isMove = false;
    }

    /// <summary>
    /// 计算方向
    /// </summary>
    void CalculateDir()
    {
        // The +90 offset makes z rotation 0 point along +y: angle 90 gives about (cos 90°, sin
        // 90°) = (0, 1); z rotation 90 gives angle 180 and direction (-1, 0).
        float angle = this.transform.localEulerAngles.z + 90;

        Vector3 dir = new Vector3(Mathf.Cos(angle / 180 * PI), Mathf.Sin(angle / 180 * PI), 0.0f);

        m_vDir = Vector3.Normalize(dir);
    }


    void Awake()
    {

    }
    void OnTriggerEnter(Collider other)
    {
        if (this.m_gunLvConfig == null)
        {
            MyDebug.LogError("武器配置为空!");
            return;
        }
        if (other.gameObject.name.IndexOf("zidan") > -1) return;


        // Only colliders that FishInfoMgr maps to a Fish count as hits.
        Fish fish = FishInfoMgr.Instance.GetFishToCollider(other.transform);
        if (fish == null)
            return;
        // While the locked fish is alive, only it can be hit and other fish are passed through;
        // once it is dead, any fish qualifies.
        if (!FishInfoMgr.Instance.IsFishDead(m_lockFish) && fish != m_lockFish)
            return;

        // Gun IDs below 20 also play the fish's hit reaction; all guns go on to InitNet.
        if(m_gunResConfig.m_GunID < 20)
        {
            fish.onHit();
        }

        InitNet(fish);
    }

    // Update is called once per frame
    void Update()
    {
        if (!m_isMove)
            return;

        // Moves in local space; at 1080 units per second and 60 frames per second that is 18 units
        // per frame.
        this.transform.localPosition += m_vDir * Time.deltaTime * m_speed;



        // Free flight: each frame reflects at most one axis, at x = ±640 or y = ±360, and only
        // while the bullet is still heading outward, so a bullet past the edge is not flipped back
        // and forth.
        if (FishInfoMgr.Instance.IsFishDead(m_lockFish))
        {
            if (this.transform.localPosition.x > 640 && m_vDir.x > 0)
            {
                m_vDir.x *= -1;
                // Vector3.Angle is unsigned, 0 to 180, so it is mirrored to 0 to 360 for downward
                // directions and offset by -90 to undo CalculateDir's +90; leaving the right edge
                // with (0.6, 0.8) becomes (-0.6, 0.8), angle about 126.9, z rotation about 36.9.
                float angle = Vector3.Angle(m_vDir, Vector3.right);
                angle = m_vDir.y < 0 ? 360 - angle : angle;
                this.transform.localEulerAngles = new Vector3(0, 0, angle - 90);
                m_collideBorderNum++;
            }
            else if (this.transform.localPosition.x < -640 && m_vDir.x < 0)
            {
                m_vDir.x *= -1;
                float angle = Vector3.Angle(m_vDir, Vector3.right);
                angle = m_vDir.y < 0 ? 360 - angle : angle;
                this.transform.localEulerAngles = new Vector3(0, 0, angle - 90);
                m_collideBorderNum++;
            }
            else if (this.transform.localPosition.y > 360 && m_vDir.y > 0)
            {
                m_vDir.y *= -1;
                float angle = Vector3.Angle(m_vDir, Vector3.right);
                angle = m_vDir.y < 0 ? 360 - angle : angle;
                this.transform.localEulerAngles = new Vector3(0, 0, angle - 90);
                m_collideBorderNum++;
            }
            else if (this.transform.localPosition.y < -360 && m_vDir.y < 0)
            {
                m_vDir.y *= -1;
                float angle = Vector3.Angle(m_vDir, Vector3.right);
                angle = m_vDir.y < 0 ? 360 - angle : angle;
                this.transform.localEulerAngles = new Vector3(0, 0, angle - 90);
                m_collideBorderNum++;
            }
        }
        else
        {
            // Homing uses world positions: the direction is the normalised vector to the fish's
            // CenterPoint, refreshed every frame, and within 0.15 units the bullet opens its net
            // on that fish.
            Vector3 lockPos = m_lockFish.CenterPoint.position;
            Vector3 temp = lockPos - transform.position;
            float dis = Vector3.Distance(lockPos, transform.position);

            temp = temp / dis;
            if (dis > 0.15f)
            {
                m_vDir = temp;
                float angle = Vector3.Angle(temp, Vector3.right);
                angle = m_vDir.y < 0 ? 360 - angle : angle;
                // Sets world rotation here, unlike the local rotation used when bouncing.
                this.transform.eulerAngles = new Vector3(0, 0, angle - 90);
            }
            else
            {
                InitNet(m_lockFish);
            }
        }

        // Cleared after one start, so the remote explosion runs once per flag set.
        if (bShowDepthBoomEffect)
        {
            StopCoroutine(OnPlayDeapthEffect());
            StartCoroutine(OnPlayDeapthEffect());
            bShowDepthBoomEffect = false;
        }
    }

    /// <summary>
    /// Other players' view of the depth explosion: after 0.3 s it shakes the camera, shows pooled
    /// special effect 104 at the world origin for 0.1 s and plays its sound, but sends nothing.
    /// </summary>
    private IEnumerator OnPlayDeapthEffect()
    {
        yield return new WaitForSeconds(0.3f);

        EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CAMERA_SHAKE.ToString(), 1);
        Transform trans = GamePoolManager.Instance.GetSpecialInPool(104);
        trans.position = Vector3.zero;
        trans.localScale = Vector3.one;
        trans.localRotation = Quaternion.identity;
        AudioManager.PlayEffectAudio("DepthChargeExplode", false);
        yield return new WaitForSeconds(0.1f);
        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, trans, 104);
    }

    /// <summary>
    /// Opens the net on the locked fish when the given position is within 0.1 local units of the
    /// bullet.
    /// </summary>
    private void CheckFishPos(Vector3 fishPos)
    {
        if (Vector3.Distance(fishPos, this.transform.localPosition) < 0.1f)
        {
            InitNet(m_lockFish);
        }
    }

    /// <summary>
    /// 碰撞到了鱼显示
    /// </summary>
    /// <param name="hitFish"></param>
    void InitNet(Fish hitFish)
    {
        // Hits on fish already dead do nothing: no net, no life spent, no report.
        if (FishInfoMgr.Instance.IsFishDead(hitFish))
        {
            return;
        }

        // A net ID of 0 spawns no net, but life and reporting below still apply.
        int res_id = m_gunResConfig.m_NetID;
        if (res_id != 0)
        {
            // This local named transform is the net's; the bullet's own is reached through
            // this.transform.
            Transform transform = GamePoolManager.Instance.GetNetInPool(res_id);
            transform.transform.SetParent(UIGameMain.Instance.FishNetParentTran);
            transform.localScale = Vector3.one;
            transform.position = this.transform.position;
            FishNet fishNet = transform.GetComponent<FishNet>();
            if (fishNet != null)
            {
                fishNet.Init(m_bulletSoleId, m_gunLvConfig, m_gunResConfig);
            }
        }

        // Recycling can happen here, before the report below, which still reads this bullet's
        // fields.
        m_bulletLife--;
        if (m_bulletLife <= 0 && m_gunResConfig.m_GunID != 20 && m_gunResConfig.m_GunID != 21)
        {
            RecycleBullet();
        }

        // Non-Special weapons report each hit at once with a freshly allocated single-ID list, so
        // the list held by the previous command is left untouched; Special weapons only collect
        // IDs for a later timed report.
        if (mGun.weaponType != UIGun.eWeaponType.Special)
        {
            m_listFishID = new List<int>();
            m_listFishID.Add(hitFish.m_fishID);
            SendHitFishToServer();
        }
        else
        {
            m_listFishID.Add(hitFish.m_fishID);
        }
    }

    private void SendHitFishToServer()
    {
        if (UserInfoMgr.Instance.IsMyself((short)m_chairId))
        {
            CMD_C_HitFish cmd_hitfish;
            cmd_hitfish = new CMD_C_HitFish();
            cmd_hitfish.roomId = UserInfoMgr.Instance.m_roomId;
            cmd_hitfish.deskId = UserInfoMgr.Instance.m_deskId;
            // Packs the user ID into the high 32 bits and the sole ID into the low 32: user 5,
            // bullet 7 gives 5 * 2^32 + 7 = 21474836487.
            cmd_hitfish.n64BulletID = ((long)(UserInfoMgr.Instance.m_myUserInfo.UserId) << 32) | this.m_bulletSoleId;
            // Resource IDs 101 and 102 are sent with bullet type 1, all others with 0.
            if (m_gunResConfig.m_GunResID == 101 || m_gunResConfig.m_GunResID == 102)
            {
                cmd_hitfish.n64BulletTP = 1;
            }
            else
            {
                cmd_hitfish.n64BulletTP = 0;
            }

            if (!IsMinGun)
            {
                cmd_hitfish.gunId = this.m_gunResConfig.m_GunID;
            }
            else
            {
                cmd_hitfish.gunId = 10;
            }

            // Resource ID 102 reports every fish currently on screen instead of the collected IDs.
            if (this.m_gunResConfig.m_GunResID == 102)
            {
                List<int> list = new List<int>();
                List<Fish> fishList = FishInfoMgr.Instance.GetAllFishObj();

                for (int i = 0; i < fishList.Count; i++)
                {
                    if (fishList[i].IsInScreen)
                    {
                        list.Add(fishList[i].m_fishID);
                    }
                }

                cmd_hitfish.FishIDList = list;
                cmd_hitfish.dwHitFishCount = list.Count;
            }
            else
            {
                cmd_hitfish.dwHitFishCount = m_listFishID.Count;
                cmd_hitfish.FishIDList = m_listFishID;
            }


            if (m_gunResConfig != null)
            {
                if (m_gunResConfig.m_GunResID == 101 || m_gunResConfig.m_GunResID == 103)
                {
                    string str1 = "碰撞到的鱼：";
                    for (int i = 0; i < m_listFishID.Count; i++)
                    {
                        if (FishInfoMgr.Instance.GetFishObj(m_listFishID[i]) != null)
                        {
                            str1 = str1 + "&" + FishInfoMgr.Instance.m_dicConfogData[FishInfoMgr.Instance.GetFishObj(m_listFishID[i]).m_fishType].m_fishName;
                        }
                    }

                    string str2 = this.m_gunResConfig.m_GunResID == 101 ? "1" : "3";
                    string str3 = this.m_gunResConfig.m_GunResID == 101 ? "激光炮" : "回旋镖";
                }
            }
            MainGameControl.Instance.Send_HitFish_MainGame(cmd_hitfish);
        }
    }

    /// <summary>
    /// Plays the first laser animation at 10 FPS; when it ends, OnLaserStep1 switches to the
    /// second, sends the hit report and plays it at 8 FPS, and OnLaserStay2 then recycles the
    /// bullet and hides the gun.
    /// </summary>
    private void PlayLaserBulletEffect()
    {
        if (bulletAnim.Length > 0 && bulletAnim[0] != null)
        {
            bulletAnim[0].gameObject.SetActive(true);
            bulletAnim[0].FPS = 10.0f;
            bulletAnim[0].Play(OnLaserStep1);
        }
    }

    private void OnLaserStep1()
    {
        if (bulletAnim != null && bulletAnim.Length > 1)
        {
            if (bulletAnim[0] != null)
            {
                bulletAnim[0].gameObject.SetActive(false);
            }
            if (bulletAnim[1] != null)
            {
                bulletAnim[1].gameObject.SetActive(true);
            }
            // The report is sent even when the second animation is missing, but then this chain
            // never reaches OnLaserStay2 to recycle the bullet.
            SendHitFishToServer();
            if (bulletAnim[1] != null)
            {
                bulletAnim[1].FPS = 8.0f;
                bulletAnim[1].Play(OnLaserStay2);
            }
            else
            {
                MyDebug.LogError("激光炮动画丢失，无法播放，回调无法执行!");
            }
        }
    }

    private void OnLaserStay2()
    {
        RecycleBullet();
        mGun.PlayDisapperGunAnim();
    }

    /// <summary>
    /// Owner path: after 0.6 s it plays the explosion, then 0.2 s later recycles, reports and plays
    /// the gun's disappear animation. For other players it sets bShowDepthBoomEffect for Update and
    /// recycles after 0.9 s without reporting. Both paths need mGun set.
    /// </summary>
    public IEnumerator PlayDepthBoomEffect()
    {
        if (UserInfoMgr.Instance.IsMyself((short)m_chairId))
        {
            yield return new WaitForSeconds(0.6f);

            EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_CAMERA_SHAKE.ToString(), 1);
            Transform trans = GamePoolManager.Instance.GetSpecialInPool(104);
            trans.position = Vector3.zero;
            trans.localScale = Vector3.one;
            trans.localRotation = Quaternion.identity;
            AudioManager.PlayEffectAudio("DepthChargeExplode", false);
            yield return new WaitForSeconds(0.1f);
            GamePoolManager.Instance.RecycleResToPool(EPoolResType.Special, trans, 104);
            yield return new WaitForSeconds(0.2f);
            // The calls after RecycleBullet still run in this step even though the object is now
            // inactive.
            RecycleBullet();
            SendHitFishToServer();
            mGun.PlayDisapperGunAnim();
        }
        else
        {
            bShowDepthBoomEffect = true;
            yield return new WaitForSeconds(0.9f);
            RecycleBullet();
            mGun.PlayDisapperGunAnim();
        }

    }

    public void PlayVipBullet()
    {
        // Shows only bulletAnim[gunNum - 1]: gunNum 2 with three entries activates index 1 alone,
        // gunNum 0 hides them all, and a gunNum above the array length changes nothing.
        if (mGun != null && m_gunLvConfig != null && bulletAnim.Length > 0)
        {
            for (int i = 0; i < bulletAnim.Length; i++)
            {
                if (m_gunLvConfig.gunNum - 1 < bulletAnim.Length)
                {
                    bulletAnim[i].gameObject.SetActive(i == m_gunLvConfig.gunNum - 1);
                }
            }
        }
    }
}
