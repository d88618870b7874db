/*
 * Shows one player's name, level, coin and yuanbao labels, and plays that seat's boss-kill reward
 * effect and sit-down tip. Each frame, Update calls SlowUpdateCoin, which animates the coin label
 * toward the last value given to UpdateCoin over half a second. ShowBoss builds the reward effect
 * under m_ShowBossPos, keeps one instance in m_ShowBossObj and destroys it after five seconds. For
 * the local player, InitUI schedules the sit-down tip to appear three seconds later.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class UIPlayerInfo : MonoBehaviour
{
    //击杀BOSS
    public Transform m_ShowBossPos;
    private GameObject m_ShowBossObj;


    public Text label_name;
    public Text lable_level;
    public Text label_coin;
    public Text label_yuanbao;

    public GameObject sitDownTipsObj;
    public Transform showCenter;

    //大招
    public GameObject parent_great;
    //准备数据
    private long m_startGold;
    private long m_endGold;
    private int m_currentLevel;
    private bool m_IsShake;

    /// <summary>
    /// Returns the level last passed to RefreshName; InitUI does not set it, so it is 0 until
    /// RefreshName runs.
    /// </summary>
    public int CurrentLevel
    {
        get { return m_currentLevel; }
    }

    private void Start()
    {


    }

    void OnDestroy()
    {

    }


    private void Update()
    {
        SlowUpdateCoin();
    }

    //传入自己是否
    public void InitUI(bool isMy, MainGameUserModel info)
    {
        if (isMy)
        {
            Invoke("ShowPositionTips", 3);
        }

        label_name.text = info.UserName;
        lable_level.text = "LV." + info.Lv;
        label_coin.text = info.Coins + "";

        label_yuanbao.text = info.Duobs + "";
    }
    /**更新昵称 */
    public void RefreshName(string name, int lv)
    {
        if (label_name != null)
            label_name.text = name;
        m_currentLevel = lv;
        if (lable_level != null)
            lable_level.text = "LV." + lv;
    }

    public void UpdateCoin(long coin, bool isMyself)
    {
        // The animation restarts only when the target changes, and it starts from the currently
        // displayed value, so a change mid-animation continues smoothly from what is already
        // shown.
        if (m_endGold != coin)
        {
            m_startGold = m_curGold;
            m_endGold = coin;
            m_time = 0;
        }
    }

    float m_time = 0;
    long m_curGold = 0;
    private void SlowUpdateCoin()
    {
        //增加金币价值变化
        if (m_curGold != m_endGold)
        {
            m_time += UnityEngine.Time.deltaTime * 2;
            // Progress grows by twice the frame time, so a change takes half a second. For
            // example, going from 100 to 300, after 0.25 s m_time is 0.5 and the label shows 100 +
            // floor(200 * 0.5) = 200.
            if (m_time >= 1)
            {
                // Snapping to the target gives the exact final value and makes m_curGold equal
                // m_endGold, which stops further updates.
                m_curGold = m_endGold;
            }
            else
            {
                m_curGold = Mathf.FloorToInt((m_endGold - m_startGold) * m_time) + m_startGold;
            }
            label_coin.text = m_curGold + "";
        }
    }

    /**
   * 从兑换界面跳转至此刷新元宝数据
   */
    public void RefreshYuanBao(string yuanbaoInfo)
    {
        if (label_yuanbao)
        {
            label_yuanbao.text = yuanbaoInfo + "";
        }
    }

    /**
     * 
     *在此界面调用击杀BOSS的动效
     *参数传入BOSS的图片
     *参数传入BOSS奖励的金币
     **/
    public void ShowBoss(string bossPathName, int mulVal)
    {
        // Removes any effect still showing, so at most one reward effect is kept in m_ShowBossObj.
        if (m_ShowBossObj != null)
        {
            ShowBossCallBack();
        }
        float effectVol = 0.6F;
        AudioManager.PlayEffectAudio(AudioDefine.FISH_CATCH_BOSS, false, effectVol, true);

        GameObject tParent = GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Effect/game/common/boss_reward_01"), Vector3.zero, Quaternion.identity) as GameObject;
        tParent.SetActive(true);
        tParent.transform.SetParent(m_ShowBossPos, false);
        GameObject showBoss = GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/MainGame/BossFishCatch"), Vector3.zero, Quaternion.identity) as GameObject;
        showBoss.SetActive(true);
        showBoss.transform.SetParent(tParent.transform, false);
        UiCatchBoss uiCatchBoss = showBoss.GetComponent<UiCatchBoss>();
        if (uiCatchBoss != null)
        {
            // The sprite is loaded by appending the given name to a fixed folder, and
            // SetNativeSize resizes the image to the sprite's pixel size.
            Sprite bosImage = ResourcesLoad.Load<Sprite>("Texture/UI_image/youxinei/" + bossPathName);
            uiCatchBoss.m_showBoss.sprite = bosImage;
            uiCatchBoss.m_showBoss.SetNativeSize();
            uiCatchBoss.m_showVal.text = mulVal + "";
            // The effect is tracked and scheduled for removal only when the card component exists;
            // otherwise the new parent is destroyed at once.
            m_ShowBossObj = tParent;
            Invoke("ShowBossCallBack", 5f);
        }
        else
        {
            tParent.SetActive(false);
            tParent.transform.SetParent(null, false);
            GameObject.Destroy(tParent);
        }
    }

    void ShowBossCallBack()
    {
        if (m_ShowBossObj != null)
        {
            m_ShowBossObj.SetActive(false);
            m_ShowBossObj.transform.SetParent(null, false);
            GameObject.Destroy(m_ShowBossObj);

        }

    }

    void ShowPositionTips()
    {
        if (sitDownTipsObj != null)
        {
            // Moves the tip under this panel's parent and then places it at showCenter's world
            // position.
            sitDownTipsObj.transform.SetParent(transform.parent);
            sitDownTipsObj.SetActive(true);

            UpdatePositionTips(true);
        }
    }

    public void UpdatePositionTips(bool bnormal)
    {
        sitDownTipsObj.transform.position = showCenter.position;
    }

    /**
    * 
    * 
    *更新换加特林的提示位置，
    **/
    public void UpdatePositionTips(UIGun.eWeaponType weaponType, short chairID)
    {

        // Chairs 1 and 4 use the left offset, -189.6; every other chair uses +189.6.
        float x_pos = chairID == 1 || chairID == 4 ? -189.6f : 189.6f;

        switch (weaponType)
        {

            // Only this weapon type moves the tip; any other type leaves its position unchanged.
            case (UIGun.eWeaponType.HeChengPao):
                {
                    sitDownTipsObj.transform.localPosition = new Vector3(x_pos, 164.92f, 0);
                    break;
                }
        }
    }


    /**
    * 
    * 隐藏提示，全部隐藏
    **/
    public void HidePosTips()
    {
        if (sitDownTipsObj != null)
        {
            if (!sitDownTipsObj.activeSelf)
            {
                return;
            }
        }
    }

    /// <summary>
    /// Passes gold to ShowBoss, where it is shown as the reward value.
    /// </summary>
    public void KillBigFish(string path, int gold)
    {
        ShowBoss(path, gold);
    }
}
