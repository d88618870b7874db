/*
 * Shows the gun-level unlock list from the "Lock" config and sends unlock requests to the server.
 * Start prepares GunLvUnlockControl and gives it initView as its refresh callback, so one method
 * builds both the first view and any later rebuild. initView rotates a fresh copy of the config so
 * unlocked rows move to the end, marks them in m_isUnlockList, and recreates one item prefab per
 * row under m_Content. Each unlock button calls OnClickGet with the item's position in the rotated
 * list, and OnClickGet maps it back to a config position before building the request.
 */
using DG.Tweening;
using Engine;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class UnlockGunViews : ViewBase<UnlockGunViews>
{
    /// <summary>
    /// When 0, OnClickRightNow opens the shop and closes this view; any other value sends an
    /// immediate-unlock request instead.
    /// </summary>
    [HideInInspector]
    public int m_BackViewInd;

    public GridLayoutGroup m_Content;
    public GameObject m_Slide;

    #region 数据存储
    /// <summary>
    /// Config rows, reloaded on every initView and then rotated in place, so their order matches
    /// the config only before the rotation.
    /// </summary>
    private List<UnlockGunDataDefine> gunList;
    /// <summary>
    /// One flag per gunList entry, in the rotated order: 1 for unlocked, 0 for locked. Each
    /// initView clears and refills it.
    /// </summary>
    private List<int> m_isUnlockList;
    #endregion

    public Text m_ZuanShiNum;

    void Start()
    {
        ControlsBase<GunLvUnlockControl>.Instance.Init();
        // Assigned before initView first runs, so the control can rebuild this view through it.
        ControlsBase<GunLvUnlockControl>.Instance.RefreshGunViewCallback = initView;

        gunList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<UnlockGunDataDefine>(
            Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Lock"));
        // Must exist before initView runs, because initView clears it.
        m_isUnlockList = new List<int>();
        initView();
    }

    void Update()
    {
    }

    private void initView()
    {
        m_ZuanShiNum.text = ControlsBase<UserBaseInfoControl>.Instance.GetDiamond().ToString();

        // Two separate loads give two independent lists: gunList is rotated below, and tmpGunList
        // keeps the config order to read from.
        gunList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<UnlockGunDataDefine>(
           Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Lock"));
        List<UnlockGunDataDefine> tmpGunList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<UnlockGunDataDefine>(
            Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Lock"));

        // When the player's unlock level reaches the last row's dengji, nothing is left to unlock,
        // so the switch event is raised and the view destroys itself. An empty config makes the
        // index -1 and throws.
        if (ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunDengji() >= gunList[gunList.Count - 1].dengji)
        {
            Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_UNLOCK_SWITCH.ToString(), null);
            UnityEngine.Object.Destroy(this.gameObject);
            return;
        }
        m_isUnlockList.Clear();

        // Moves the first getGameUnlockGunLv rows to the end and keeps their order. With rows A B
        // C D E and level 2: i=0 gives B C D E A, i=1 gives C D E A B, and later indexes are
        // skipped.
        for (int i = 0; i < gunList.Count; i++)
        {
            if (i > ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1)
            {
                continue;
            }
            UnlockGunDataDefine tmpData = tmpGunList[i];
            UnlockGunDataDefine removeData = gunList[0];
            gunList.Remove(removeData);
            gunList.Add(tmpData);
        }

        // Flags the last getGameUnlockGunLv positions as unlocked, which matches the rotated rows.
        // With 5 rows and level 2 the limit is 2, so i=3 and i=4 get 1. A level above the row
        // count makes the limit negative and flags every row.
        for (int i = 0; i < gunList.Count; i++)
        {
            if (i > gunList.Count - ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() - 1)
            {
                m_isUnlockList.Add(1);
            }
            else
            {
                m_isUnlockList.Add(0);
            }
        }

        // Recharge progress is measured against a fixed 1000: an amount of 250 gives 0.25 and the
        // label "250-1000".
        m_Slide.GetComponent<Slider>().value = (float)ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount() / 1000.0f;
        m_Slide.transform.Find("Text").GetComponent<Text>().text = ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount() + "-1000";

        // The search also returns m_Content's own RectTransform and nested children. The name
        // check keeps the object named content, and Destroy takes effect at the end of the frame.
        RectTransform[] childs = m_Content.GetComponentsInChildren<RectTransform>();
        foreach (RectTransform child in childs)
        {
            if (child.name != "content")
                Destroy(child.gameObject);
        }
        for (int i = 0; i < gunList.Count; i++)
        {
            GameObject go = (GameObject)GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/UnlockGun/item"), Vector3.zero, Quaternion.identity);
            go.transform.localScale = Vector3.one;
            go.transform.SetParent(m_Content.transform, false);
            Transform[] allChild = go.transform.GetComponentsInChildren<Transform>();

            // A copy of the loop index, so each button's lambda keeps its own item index instead
            // of the final value of i.
            int tmpInd = i;
            foreach (Transform child in allChild)
            {
                switch (child.name)
                {
                    case "times":
                        child.GetComponent<Text>().text = "x" + gunList[tmpInd].dengji.ToString() + "倍";
                        break;
                    // The already, meng, suo and unlockBtn children are switched by the row's
                    // flag, so each item shows either its unlocked state or its locked state.
                    case "already":
                        if (m_isUnlockList[tmpInd] == 0)
                        {
                            child.gameObject.SetActive(false);
                        }
                        break;
                    case "meng":
                        if (m_isUnlockList[tmpInd] == 1)
                        {
                            child.gameObject.SetActive(false);
                        }
                        break;
                    case "unlockBtn":
                        if (m_isUnlockList[tmpInd] == 1)
                        {
                            child.gameObject.SetActive(false);
                        }
                        else
                        {
                            // A jine of 0 means the row is paid in zuanshi, and that price is
                            // shown. Otherwise the zuanshi icon and number are hidden and the
                            // recharge total is shown.
                            if (gunList[tmpInd].jine == 0)
                            {
                                child.Find("money").gameObject.SetActive(false);
                                child.Find("num").GetComponent<Text>().text =
                                gunList[tmpInd].zuanshi.ToString();
                            }
                            else
                            {
                                child.Find("zuanshi").gameObject.SetActive(false);
                                child.Find("num").gameObject.SetActive(false);
                                child.Find("money").GetComponent<Text>().text = "累充" + gunList[tmpInd].jine + "元解锁";
                            }
                            child.GetComponent<Button>().onClick.AddListener(() => { OnClickGet(tmpInd); });
                        }
                        break;
                    case "suo":
                        if (m_isUnlockList[tmpInd] == 1)
                        {
                            child.gameObject.SetActive(false);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
        // Width and start offset both grow by 208 per item: 6 items give 1248.
        m_Content.GetComponent<RectTransform>().SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, 208 * gunList.Count);
        m_Content.transform.localPosition  = new Vector3(208 * gunList.Count, 0, 0);
    }

    public void OnClickGet(int x)
    {
        MyDebug.Log(x);
        int id;
        // x indexes the rotated list, whose locked rows begin at config position
        // getGameUnlockGunLv, so x + 1 + level is that row's 1-based config position. With level
        // 2, clicking the first item asks for position 3.
        id = DictMgr.Instance.GetGunLv(x + 1 + ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv());

        RequestUnlockGunLvMsg msg = new RequestUnlockGunLvMsg();
        // Every seat field comes from GameMainView's current seat info, so this request needs that
        // instance to exist.
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        msg.setGunLv(id);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }

    public void OnClickRightNow()
    {
        if (m_BackViewInd == 0)
        {
            ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/Shop/shop");
            Destroy(this.gameObject);
            return;
        }
        RequestUnlockGunLvMsg msg = new RequestUnlockGunLvMsg();
        msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
        msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
        msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
        msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
        // This request sends a gun level of 9999 with the immediate flag set, instead of a level
        // looked up from a clicked item.
        msg.setGunLv(9999);
        msg.setUnlockImmediately(1);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
}
