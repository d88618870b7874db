/*
 * Drives the prize hall: it lists the prizes of the chosen category and keeps them current. Start
 * wires four controller callbacks (hall rebuild, detail popup, re-request after purchase and timed
 * update) before InitView requests the first category, so a reply has a handler. RefreshView
 * destroys and recreates every row and records the new rows in m_ItemGameObejct. Meanwhile
 * DoCountDown asks for the same category every three seconds, and RefreshHallTimes rewrites those
 * recorded rows in place. m_GoodsTag is the shared state that picks the category for all three
 * kinds of request.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class DuobaoHallView : ViewBase<DuobaoHallView> {

    [HideInInspector]
    public int m_BackViewInd;//后退界面索引
    public Text m_TicketNum;
    public GridLayoutGroup m_Layout;
    private List<ItemDataDefine> m_ItemDataDefine;
    public GameObject m_Tip;

    /// <summary>
    /// -1 differs from the 6 that InitView passes, so the duplicate check in ClickGoodsClass lets
    /// the first request through. After that it holds the category that every goods-list request
    /// sends.
    /// </summary>
    private int m_GoodsTag = -1;//物品分类
    private List<DuobaoGoodsInfo> m_GoodsInfoList = new List<DuobaoGoodsInfo>();
    /// <summary>
    /// Holds the rows made by the last RefreshView, in list order. RefreshHallTimes relies on index
    /// i here matching index i of m_GoodsInfoList.
    /// </summary>
    private List<GameObject> m_ItemGameObejct = new List<GameObject>();

	void Start () {
        m_ItemDataDefine = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        ControlsBase<DuobaoControl>.Instance.Init();
        ControlsBase<DuobaoControl>.Instance.RefreshHall = RefreshView;
        ControlsBase<DuobaoControl>.Instance.RefreshDetail = OpenGoodInfosDetail;
        ControlsBase<DuobaoControl>.Instance.AgainRefreshHall = AgainRefreshHall;
        ControlsBase<DuobaoControl>.Instance.RefreshHallTimes = RefreshHallTimes;
        InitView();
        // The polling coroutine starts after InitView, so its first request, three seconds later,
        // already carries the category set there.
        StartCoroutine(DoCountDown());
	}

	void Update () {
	
	}

    //初始化
    private void InitView()
    {
        // Below VIP level 3 the tip text is set; at level 3 or above the tip is hidden. The two
        // conditions are complementary, so exactly one branch runs.
        if (ControlsBase<UserBaseInfoControl>.Instance.GetVipLv() < 3)
        {
            m_Tip.transform.Find("Text").GetComponent<Text>().text = "您达到VIP3将开放更多超值奖品兑换";
        }
        if (ControlsBase<UserBaseInfoControl>.Instance.GetVipLv() >= 3)
        {
            m_Tip.SetActive(false);
        }
        m_Layout.transform.localPosition = new Vector3(1.5f, 0, 0);
        ClickGoodsClass(6);
    }

    //刷新物品
    private void RefreshView()
    {
        //数据更新
        m_GoodsInfoList = ControlsBase<DuobaoControl>.Instance.getGoodsInfoList();
        m_TicketNum.text = "" + ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();

        #region 清理对象
        RectTransform[] items = m_Layout.GetComponentsInChildren<RectTransform>();
        foreach(RectTransform rt in items)
        {
            if(rt.name != "content")
            {
                Destroy(rt.gameObject);
            }
        }
        // The list is cleared along with the rows, so RefreshHallTimes cannot reach rows destroyed
        // here.
        m_ItemGameObejct.Clear();
        #endregion

        #region  创建物品
        for (int i = 0; i < m_GoodsInfoList.Count; i++)
        {
            GameObject item = GameObject.Instantiate<GameObject>(ResourcesLoad.Load("Prefab/Duobao/duobao_item") as GameObject, Vector3.zero, Quaternion.identity);
            item.transform.SetParent(m_Layout.transform, false);
            Transform[] trans = item.transform.GetComponentsInChildren<Transform>();
            m_ItemGameObejct.Add(item);
            // Capturing the copy gives each button its own index. The list itself is read at click
            // time.
            int index = i;
            item.GetComponent<Button>().onClick.AddListener(() => { ControlsBase<DuobaoControl>.Instance.getGoodsDetail(m_GoodsInfoList[index].shangpin_id); });
            foreach (Transform tran in trans)
            {
                switch (tran.name)
                {
                    case "num":
                        // The issue number is zero-padded to seven digits, so 123 gives
                        // "第0000123期"; longer numbers are kept whole.
                        tran.GetComponent<Text>().text = "第" + m_GoodsInfoList[i].duobao_no.ToString().PadLeft(7, '0') + "期";
                        break;
                    case "icon":
                        Engine.PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_GoodsInfoList[i].shangpin_id, OnLoadGunOverCall, tran.transform);
                        break;
                    case "name":
                        tran.GetComponent<Text>().text = m_GoodsInfoList[i].shangpin_name;
                        break;
                    case "fill":
                        // Progress is joined over needed participants: 30 of 120 gives 0.25, a
                        // quarter-filled bar.
                        tran.GetComponent<Image>().fillAmount = (float)m_GoodsInfoList[i].join_passengers / (float)m_GoodsInfoList[i].need_passengers;
                        break;
                    case "progressnum":
                        tran.GetComponent<Text>().text = m_GoodsInfoList[i].join_passengers + "-" + m_GoodsInfoList[i].need_passengers;
                        break;
                    case "tipText":
                        tran.GetComponent<Text>().text = m_GoodsInfoList[i].each_lottery.ToString();
                        break;
                    case "luckText":
                        tran.GetComponent<Text>().text = "上期获奖者:" + m_GoodsInfoList[i].last_win_nick_name;
                        break;
                    case "luck":
                        // Rows with no previous winner hide the luck badge. RefreshHallTimes has
                        // no case for this node, so the badge only changes on a full rebuild.
                        if (string.IsNullOrEmpty(m_GoodsInfoList[i].last_win_nick_name))
                        {
                            tran.gameObject.SetActive(false);
                        }
                        break;
                    default:
                        break;
                }
            }

        }
        #endregion
    }
    //加载枪
    private void OnLoadGunOverCall(Object obj, System.Object data)
    {
        // Same placement as the countdown view: the loaded prefab is parented under the icon
        // transform passed as data, and its local transform is reset.
        GameObject newObj = Instantiate(obj) as GameObject;
        newObj.transform.SetParent((Transform)data);
        newObj.transform.localRotation = Quaternion.identity;
        newObj.transform.localScale = Vector3.one;
        newObj.transform.localPosition = new Vector3(0, 0, 0);
        newObj.SetActive(true);
    }

    //物品排布间隔刷新
    IEnumerator DoCountDown()
    {
        while (true)
        {
            // The wait comes first, so the first poll happens three seconds after Start. The loop
            // ends only when Unity stops the coroutine, for example when this object is destroyed
            // or deactivated.
            yield return new WaitForSeconds(3f);
            RequestDuobaoRefreshGoodsListMsg tmpMsg = new RequestDuobaoRefreshGoodsListMsg();
            tmpMsg.setWeiZhi(m_GoodsTag);

            tmpMsg.setData();
            NetworkMsgManager.Instance.sendMsg(tmpMsg);
        }
    }
    
    //刷新间隔物品物品
    public void RefreshHallTimes()
    {
        //数据更新
        List<DuobaoGoodsInfo> tmpInfosTimes = ControlsBase<DuobaoControl>.Instance.getGoodsInfoTimesList();

        #region  更新物品
        // Updates the existing rows by position; a row is left as it is when the timed list has no
        // entry for it or its entry is for a different prize than the row built by RefreshView.
        for (int i = 0; i < m_ItemGameObejct.Count && i < tmpInfosTimes.Count; i++)
        {
            if (i >= m_GoodsInfoList.Count || tmpInfosTimes[i].shangpin_id != m_GoodsInfoList[i].shangpin_id)
            {
                continue;
            }
            GameObject item = m_ItemGameObejct[i];
            // Only the text and fill nodes are rewritten. The icon and the luck badge keep what
            // RefreshView set.
            Transform[] trans = item.transform.GetComponentsInChildren<Transform>();
            int index = i;
            foreach (Transform tran in trans)
            {
                switch (tran.name)
                {
                    case "num":
                        tran.GetComponent<Text>().text = "第" + tmpInfosTimes[index].duobao_no.ToString().PadLeft(7, '0') + "期";
                        break;
                    case "name":
                        tran.GetComponent<Text>().text = tmpInfosTimes[index].shangpin_name;
                        break;
                    case "fill":
                        tran.GetComponent<Image>().fillAmount = (float)tmpInfosTimes[index].join_passengers / (float)tmpInfosTimes[index].need_passengers;
                        break;
                    case "progressnum":
                        tran.GetComponent<Text>().text = tmpInfosTimes[index].join_passengers + "-" + tmpInfosTimes[index].need_passengers;
                        break;
                    case "tipText":
                        tran.GetComponent<Text>().text = tmpInfosTimes[index].each_lottery.ToString();
                        break;
                    case "luckText":
                        tran.GetComponent<Text>().text = "上期获奖者:" + tmpInfosTimes[index].last_win_nick_name;
                        break;                    
                    default:
                        break;
                }
            }
        }
        #endregion
    }

    //切换物品分类
    public void ClickGoodsClass(int tag)
    {
        // Choosing the current category again sends nothing, so tapping the active tab does not
        // reload the list.
        if(m_GoodsTag == tag) { return; }
        MyDebug.Log(tag);
        m_GoodsTag = tag;
        RequestDuobaoGoodsListMsg msg = new RequestDuobaoGoodsListMsg();
        msg.setWeiZhi(m_GoodsTag);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
    //倒计时按钮处理
    public void ClickCountdown()
    {
        // Each of these click handlers opens its prefab through the hall controller's second-page
        // dialog.
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoCountdown");
    }
    //进度排行榜
    public void ClickDuobaoRank()
    {
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoRank");
    }
    //夺宝纪录
    public void ClickDuobaoRecord()
    {
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoRecord");
    }
    //打开收货地址
    public void ClickAdress()
    {
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoAddress");
    }
    //处理打开物品详细
    public void OpenGoodInfosDetail()
    {
        // Start registers this as RefreshDetail. Row buttons only call getGoodsDetail, so this
        // popup opens when the controller invokes the callback.
        ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoSelect");
    }
    //刷新物品列表(购买成功后刷新）
    public void AgainRefreshHall()
    {
        // Unlike ClickGoodsClass, this sends every time, so the current category reloads even
        // though the tag has not changed.
        RequestDuobaoGoodsListMsg msg = new RequestDuobaoGoodsListMsg();
        msg.setWeiZhi(m_GoodsTag);
        msg.setData();
        NetworkMsgManager.Instance.sendMsg(msg);
    }
    //关闭界面
    public void ClickClose()
    {
        //移除监听
        ControlsBase<DuobaoControl>.Instance.RemoveEventListener();
        // The hall UI is re-initialised and animated only when m_BackViewInd is 0. This method
        // does not itself destroy or hide the view.
        if (m_BackViewInd == 0)
        {
            ControlsBase<HallControl>.Instance.InitUiView();
            ControlsBase<HallControl>.Instance.PlayUIAnimation();
        }
    }
}
