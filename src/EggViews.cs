/*
 * Runs the egg-smashing panel. Start wires the EggControls callbacks to this view, asks the server
 * for egg info, loads the Egg config rows and the VIP-based daily limits, then builds tier 1.
 * Picking a tier rebuilds three eggs from that tier's prefab and updates the cost, the reward
 * range and the tip sprite. OnClickKnock arms hammer mode, and OnClickEgg then sends a hit request
 * for the clicked egg. The reply arrives as OnClickEggSuccess, which plays the crack and later
 * shows the reward and re-arms, or as OnClickEggFail, which re-arms at once. m_isClickEgg gates
 * clicks between these steps, and per-egg flags stop one egg being hit twice in a set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Engine;

public class EggViews : ViewBase<EggViews>
{
    public GameObject m_RightPanel;
    public Image m_ChuiziImage;
    public Text m_chuizi;
    public Text m_jiangjuanNum;
    public Image m_TipImage;
    public GameObject ClickEffect;
    public GameObject KnockEggBtn;

    /// <summary>
    /// Selected egg tier, 1 to 3; OnClickType indexes m_EggList with it minus one, and RefreshView
    /// uses it to pick which remaining count to show.
    /// </summary>
    int m_type;

    GameObject egg1, egg2, egg3;
    GameObject poke;
    /// <summary>
    /// Crack effects spawned on successful hits; OnChangeEgg destroys them along with the eggs.
    /// </summary>
    List<GameObject> pokeList = new List<GameObject>();
    /// <summary>
    /// True while a hit may be sent: set by OnClickKnock, cleared as soon as OnClickEgg accepts a
    /// click, and set again on failure or 1.3 s after success.
    /// </summary>
    bool m_isClickEgg;
    void Start()
    {
        ControlsBase<EggControls>.Instance.Init();
        // The controller calls these back: Refresh after data changes, and the other two with the
        // outcome of a hit request.
        ControlsBase<EggControls>.Instance.Refresh = RefreshView;
        ControlsBase<EggControls>.Instance.EggBuyCallBack = OnClickEggSuccess;
        ControlsBase<EggControls>.Instance.EggFailBuyCallBack = OnClickEggFail;


        RequestEggInfosMsg msg = new RequestEggInfosMsg();
        msg.setPlayerId(0);
        msg.setData();

        NetworkMsgManager.Instance.sendMsg(msg);
        
        // Rows 0, 1 and 2 are read as the three tiers, and later code indexes them directly.
        m_EggList = ConfigDataManager.Instance.LoadJson<EggDataDefine>(ConfigDataManager.Instance.getJsonFile("Egg"));

        m_isClickEgg = false;
        m_ChuiziImage.gameObject.SetActive(false);

        // Limits must be filled before OnChangeEgg, because it ends in RefreshView, which prints
        // them.
        getInfoData();
        OnChangeEgg(1);
        OnClickType(1);
    }

    void getInfoData()
    {
        viplv = ControlsBase<UserBaseInfoControl>.Instance.GetVipLv();

        // Each VIP level reads its own column from the three tier rows; level 2, for example,
        // takes the ver values of rows 0, 1 and 2. A level above 9 matches no branch and leaves
        // the limits as they were, while RefreshView prints ∞ for every level above 4.
        if (viplv <= 0)
        {
            m_PrimaryAllKnockNum = "0";
            m_MiddleAllKnockNum = "0";
            m_HightAllKnockNum = "0";

        }
        else if (viplv == 1)
        {
            m_PrimaryAllKnockNum = m_EggList[0].vyi.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vyi.ToString();
            m_HightAllKnockNum = m_EggList[2].vyi.ToString();

        }
        else if (viplv == 2)
        {
            m_PrimaryAllKnockNum = m_EggList[0].ver.ToString();
            m_MiddleAllKnockNum = m_EggList[1].ver.ToString();
            m_HightAllKnockNum = m_EggList[2].ver.ToString();

        }
        else if (viplv == 3)
        {
            m_PrimaryAllKnockNum = m_EggList[0].vsan.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vsan.ToString();
            m_HightAllKnockNum = m_EggList[2].vsan.ToString();
        }
        else if (viplv == 4)
        {
             m_PrimaryAllKnockNum = m_EggList[0].vsi.ToString();
              m_MiddleAllKnockNum = m_EggList[1].vsi.ToString();
              m_HightAllKnockNum = m_EggList[2].vsi.ToString();
        }
        else if (viplv == 5)
       {
           m_PrimaryAllKnockNum =  m_EggList[0].vwu.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vwu.ToString();
            m_HightAllKnockNum =  m_EggList[2].vwu.ToString();
       }
        else if (viplv == 6)
       {
           m_PrimaryAllKnockNum =  m_EggList[0].vliu.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vliu.ToString();
            m_HightAllKnockNum =  m_EggList[2].vliu.ToString();
       }
        else if (viplv == 7)
       {
           m_PrimaryAllKnockNum =  m_EggList[0].vqi.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vqi.ToString();
            m_HightAllKnockNum =  m_EggList[2].vqi.ToString();
       }
        else if (viplv == 8)
       {
           m_PrimaryAllKnockNum =  m_EggList[0].vba.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vba.ToString();
            m_HightAllKnockNum =  m_EggList[2].vba.ToString();
       }
        else if (viplv == 9)
       {
           m_PrimaryAllKnockNum =  m_EggList[0].vjiu.ToString();
            m_MiddleAllKnockNum = m_EggList[1].vjiu.ToString();
            m_HightAllKnockNum =  m_EggList[2].vjiu.ToString();
       }
    }

    void RefreshView()
    {

        m_MyChuiZiNum.text = "当前拥有:锤子*" + ControlsBase<EggControls>.Instance.getHammerNum();

        // Shows remaining knocks over the selected tier's daily limit; with 3 middle-tier knocks
        // left and a limit string of "5", the text ends in 3/5.
        if (m_type == 1)
        {
            m_MyKnockNum.text = "今日可砸蛋次数:" + ControlsBase<EggControls>.Instance.getElementaryNum() + "/" + m_PrimaryAllKnockNum;

        }
        else if (m_type == 2)
        {
            m_MyKnockNum.text = "今日可砸蛋次数:" + ControlsBase<EggControls>.Instance.getMiddleNum() + "/" + m_MiddleAllKnockNum;
        }
        else if (m_type == 3)
        {
            m_MyKnockNum.text = "今日可砸蛋次数:" + ControlsBase<EggControls>.Instance.getAdvancedNum() + "/" + m_HightAllKnockNum;
        }

        

        // These VIP checks run last, so they replace the per-tier text: above level 4 shows
        // unlimited, and level 0 or below shows zero.
        if(viplv>4)
        {
            m_MyKnockNum.text = "今日可砸蛋次数:∞";
        }

        if(viplv<=0)
        {
            m_MyKnockNum.text= "今日可砸蛋次数:0";
        }


    }

    void Update()
    {

    }

    /// <summary>
    /// 砸蛋类型
    /// </summary>
    /// <param name="type"></param>
    public void OnClickType(int type)
    {
        // Switching tier drops any armed hammer, so the knock button must be pressed again.
        m_ChuiziImage.gameObject.SetActive(false);
        m_type = type;
        m_isClickEgg = false;
        KnockEggBtn.SetActive(true);
        OnChangeEgg(type);
        // Cost and reward range come from the row at type - 1, so type must be 1 to 3.
        m_chuizi.text = "消耗:锤子*" + m_EggList[type - 1].czsl;
        m_jiangjuanNum.text = m_EggList[type - 1].js + "-" + m_EggList[type - 1].jx;
       
        // Moves the selection effect to the tier's row; the rows sit 140 units apart (143, 3,
        // -137).
        if (type == 1)
        {
            ClickEffect.transform.localPosition = new Vector3(-401, 143, 0);
        }
        else if (type == 2)
        {
            ClickEffect.transform.localPosition = new Vector3(-401, 3, 0);
        }
        else if (type == 3)
        {
            ClickEffect.transform.localPosition = new Vector3(-401, -137, 0);
        }

        
       
        //更换提示图片
        Engine.PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Egg/Egg_Sprite", OnLoadSpriteOverCall, type);

    }

    //更换提示图片
    private void OnLoadSpriteOverCall(UnityEngine.Object obj, object data)
    {
        // The loader passes the tier back as data. The instance is parented under the tip image
        // with an identity local transform, and its SpriteFrame list supplies the sprite at index
        // type - 1.
        GameObject Sprite = UnityEngine.Object.Instantiate(obj) as GameObject;
        int type = (int)data;
        Sprite.transform.SetParent(m_TipImage.transform);
        Sprite.transform.localRotation = Quaternion.identity;
        Sprite.transform.localScale = Vector3.one;
        Sprite.transform.localPosition = new Vector3(0, 0, 0);
        Sprite.SetActive(true);

        UnityEngine.Sprite Sprite2 = Sprite.GetComponent<SpriteFrame>().m_SpriteFrame[type-1];

        // A null slot leaves the current tip sprite in place.
        if (Sprite2 != null)
        {
            m_TipImage.GetComponent<Image>().sprite = Sprite2;
        }
    }

    /// <summary>
    /// 执行砸蛋
    /// </summary>
    public void OnClickKnock()
    {
        // Arms hammer mode; OnClickEgg ignores clicks until this runs.
        m_ChuiziImage.gameObject.SetActive(true);
        KnockEggBtn.SetActive(false);
        m_isClickEgg = true;
    }

    private void OnChangeEgg(int type)
    {
        // A new set of eggs starts unhit, so all three hit flags reset.
        m_LeftEgg = false;
        m_MiddleEgg = false;
        m_RightEgg = false;
        // A type outside 1 to 3 falls back to the tier-1 prefab.
        string path = "tongdan_animation_01";
        if (type == 1)
        {
            path = "tongdan_animation_01";
        }
        else if (type == 2)
        {
            path = "yindan_animation_01";
        }
        else if (type == 3)
        {
            path = "jindan_animation_01";
        }
        // The old eggs and crack effects are removed before the new set is made.
        Destroy(egg1);
        Destroy(egg2);
        Destroy(egg3);
        foreach (var obj in pokeList)
        {
            Destroy(obj);
        }
        // Each egg is created at the origin and given its local position, then parented with
        // worldPositionStays false, so that position applies inside m_RightPanel. The side eggs
        // are scaled to 0.8, and the middle one keeps its prefab scale.
        egg1 = Instantiate((GameObject)ResourcesLoad.Load("Prefab/Effect/Interface/lucky_egg/" + path), Vector3.zero, Quaternion.identity);
        egg1.SetActive(true);
        egg1.transform.localPosition = new Vector3(-243, -63, 0);
        egg1.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        egg1.transform.SetParent(m_RightPanel.transform, false);
        egg2 = Instantiate((GameObject)ResourcesLoad.Load("Prefab/Effect/Interface/lucky_egg/" + path), Vector3.zero, Quaternion.identity);
        egg2.SetActive(true);
        egg2.transform.localPosition = new Vector3(-5, -58, 0);
        egg2.transform.SetParent(m_RightPanel.transform, false);
        egg3 = Instantiate((GameObject)ResourcesLoad.Load("Prefab/Effect/Interface/lucky_egg/" + path), Vector3.zero, Quaternion.identity);
        egg3.SetActive(true);
        egg3.transform.localPosition = new Vector3(226, -63, 0);
        egg3.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        egg3.transform.SetParent(m_RightPanel.transform, false);
        RefreshView();
    }
    /// <summary>
    /// Set once the left, middle or right egg of the current set has been hit.
    /// </summary>
    private bool m_LeftEgg;
    private bool m_MiddleEgg;
    private bool m_RightEgg;
    public Text m_MyChuiZiNum;
    public Text m_MyKnockNum;

    /// <summary>
    ///3种砸蛋类型的每日上限次数
    /// </summary>
    private string m_PrimaryAllKnockNum;
    private string m_MiddleAllKnockNum;
    private string m_HightAllKnockNum;

    private string m_PrimaryKnockNum;
    private string m_MiddleKnockNum;
    private string m_HightKnockNum;



    private int viplv;
    private int myChuiZiNum;   //我拥有的锤子数量
    /// <summary>
    /// 根据蛋生成的等级
    /// </summary>
    /// <param name="type"></param>
    public void OnClickEgg(int type)
    {
        // Clearing the flag first means a second click is ignored while the request is pending.
        if (!m_isClickEgg) return;
        m_isClickEgg = false;

        if (type == 1)
        {
            // An egg already hit re-arms and returns without sending a request.
            if (m_LeftEgg)
            {
                m_isClickEgg = true;
                return;
            }
            m_LeftEgg = true;
        }
        else if (type == 2)
        {
            if (m_MiddleEgg)
            {
                m_isClickEgg = true;
                return;
            }
            m_MiddleEgg = true;
        }
        else if (type == 3)
        {
            if (m_RightEgg)
            {
                m_isClickEgg = true;
                return;
            }
            m_RightEgg = true;
        }

        // Remembers which egg was hit, so the success or failure callback can act on it.
        m_EggType = type;

        RequestEggHitMsg msg = new RequestEggHitMsg();
        // The message carries the tier, not which egg was clicked.
        msg.setSceneIndex(m_type);
        msg.setData();

        NetworkMsgManager.Instance.sendMsg(msg);
    }

    private List<EggDataDefine> m_EggList;

    private int m_EggType;
    public void OnClickEggSuccess()
    {
        m_ChuiziImage.gameObject.SetActive(false);
        string nanduStr = "hit_04";

        Vector3 pokePos = new Vector3(-5, 78.4f, 0);
        // The tier picks the crack animation name.
        if (m_type == 1)
        {
            nanduStr = "hit_04";
        }
        else if (m_type == 2)
        {
            nanduStr = "hit_06";
        }
        else if (m_type == 3)
        {
            nanduStr = "hit_02";
        }
        MyDebug.Log("Test::: haved click");
        //播放破蛋动画
        if (m_EggType == 1)
        {
            // Looping is turned off so the crack plays once on the hit egg's ani_01 child, and
            // pokePos places the crack effect above that egg.
            egg1.transform.Find("ani_01").GetComponent<Spine.Unity.SkeletonAnimation>().loop = false;
            egg1.transform.Find("ani_01").GetComponent<Spine.Unity.SkeletonAnimation>().AnimationName = nanduStr;
            pokePos = new Vector3(-243.9f, 53.9f, 0);
        }
        else if (m_EggType == 2)
        {
            egg2.transform.Find("ani_01").GetComponent<Spine.Unity.SkeletonAnimation>().loop = false;
            egg2.transform.Find("ani_01").GetComponent<Spine.Unity.SkeletonAnimation>().AnimationName = nanduStr;
            pokePos = new Vector3(-5, 78.4f, 0);
        }
        else if (m_EggType == 3)
        {
            egg3.transform.Find("ani_01").GetComponent<Spine.Unity.SkeletonAnimation>().loop = false;
            egg3.transform.Find("ani_01").GetComponent<Spine.Unity.SkeletonAnimation>().AnimationName = nanduStr;
            pokePos = new Vector3(236.9f, 53.9f, 0);
        }
        

        poke = Instantiate((GameObject)ResourcesLoad.Load("Prefab/Effect/Interface/lucky_egg/lucky_egg_effect_01"), Vector3.zero, Quaternion.identity);
        poke.SetActive(true);
        poke.transform.localPosition = pokePos;
        poke.transform.SetParent(m_RightPanel.transform, false);
        pokeList.Add(poke);

        // After a success the sound plays at 0.7 s, and the reward popup and re-arming come at 1.3
        // s, so clicks during the animation are ignored.
        Invoke("KnockEggsAudio", 0.7f);

        Invoke("GetReward",1.3f);
        Invoke("IsClickEgg", 1.3f);
    }

    public void OnClickEggFail()
    {
        // A failed hit re-arms and clears that egg's hit flag, so the egg can be tried again.
        m_isClickEgg = true;
        if (m_EggType == 1)
        {
            m_LeftEgg = false;
        }
        else if (m_EggType == 2)
        {
            m_MiddleEgg = false;
        }
        else if (m_EggType == 3)
        {
            m_RightEgg = false;
        }
    }

    private void KnockEggsAudio()
    {
        AudioManager.PlayEffectAudio("bottleEggs", false, false);
    }

    private void GetReward()
    {
        // The same reward string from the controller feeds both the popup and the HALL_ITEM_GET
        // event.
        ControlsBase<HallControl>.Instance.PopRewardDialog(ControlsBase<EggControls>.Instance.getRewardStr(), string.Empty, null);
        EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), ControlsBase<EggControls>.Instance.getRewardStr());
    }

    private void IsClickEgg()
    {
        m_isClickEgg = true;
    }


    public void EggTst()
    {
        // Re-arms and rebuilds the current tier's eggs, which clears all hit flags and crack
        // effects.
        m_ChuiziImage.gameObject.SetActive(true);
        m_isClickEgg = true;

        OnChangeEgg(m_type);
    }

    /// <summary>
    /// 砸蛋结果反馈
    /// </summary>
    public void OnClickEggCallBack()
    {

        
    }

    /// <summary>
    /// 砸蛋规则
    /// </summary>
    public void OnClickHelp()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Egg/egghelp");
    }

    /// <summary>
    /// 砸蛋锤子加号
    /// </summary>
    public void OnClickAdd()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Egg/eggbug");
    }

    ///<summary>
    /// 砸蛋提示
    /// </summary>
    public void OnClickTip()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Egg/eggTip");
    }
}
