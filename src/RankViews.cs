/*
 * Shows a ranking screen with three tabs (gold, lottery and catch) filled from RankControl's
 * ranking data. Start registers Init as RankControl's callback and then sends the ranking request,
 * so the lists are drawn when the reply arrives. Tab clicks arrive through onTestToggleBtn. Both
 * paths end in RefreshView, which empties the list container, writes ranks 1 to 3 into the fixed
 * m_TopThree slots and builds one rank_item prefab row for each later rank. m_Tag holds the shown
 * tab, and it is the tab that Init redraws.
 */
using System.Collections.Generic;
using Engine;

using UnityEngine;
using UnityEngine.UI;

public class RankViews : MonoBehaviour
{
    /// <summary>
    /// Slots for ranks 1 to 3, indexed by sort_index minus 1; RefreshView overwrites their texts
    /// and images in place rather than instantiating them.
    /// </summary>
    public GameObject[] m_TopThree = new GameObject[3];
    /// <summary>
    /// Parent of the prefab rows for ranks above 3; RefreshView empties it before each draw, and
    /// its layout group stacks the new rows.
    /// </summary>
    public VerticalLayoutGroup m_RankLisk;
    public GameObject[] m_LefToggleBtn;
    /// <summary>
    /// Starts at 1, the tab drawn first. Clicking tab 1 before switching away therefore does
    /// nothing.
    /// </summary>
    private int m_Tag = 1;    //标记toggle切换

    private class RankTest
    {
        public string name;
        public int score;
        public int rank;
    }
    
    private void Start()
    {
        AsyncImageDownload.Instance.Init();
        RankControl.Instance.Init();
        // The callback is set before the request is sent, so the reply's arrival draws the chosen
        // tab (gold, unless another was clicked first) through Init.
        RankControl.Instance.rankCallBack = Init;
        RequestRankListMsg t_msg = new RequestRankListMsg();
        t_msg.setPalyerId(0);
        t_msg.setData();
        NetworkMsgManager.Instance.sendMsg(t_msg);
    }

    private void Update()
    {
    }

    void Init()
    {
        RefreshView(m_Tag);
    }

    private void RefreshView(int tag)
    {
        // GetComponentsInChildren returns the container's own Transform and every nested one, so
        // only objects named rank_content survive the clear. Rows created further down are not in
        // this array and are left alone.
        Transform[] tran = m_RankLisk.GetComponentsInChildren<Transform>();
        foreach (Transform t_tran in tran)
        {
            if (t_tran.name != "rank_content")
            {
                GameObject.Destroy(t_tran.gameObject);
            }
        }
        // Puts the list back at the same local position on every redraw, whichever tab was shown
        // before.
        m_RankLisk.transform.localPosition = new Vector3(1.5f, 0, 0);
        List<MyProto.ranking_list_info> filglist = new List<MyProto.ranking_list_info>();

        // Tags other than 1 to 3 keep the new empty list, so the container is cleared and nothing
        // is drawn.
        if (tag == 1)
        {
            //金币
            filglist = RankControl.Instance.getRankInfos().GoldRanking;
        }
        else if(tag == 2)
        {
            //领劵
            filglist = RankControl.Instance.getRankInfos().LotteryRanking;
        }
        else if(tag == 3)
        {
            //捕获
            filglist = RankControl.Instance.getRankInfos().HitFishRanking;
        }
        // Before the ranking reply the lists are still null: the tab stays empty until Init.
        if (filglist == null)
        {
            return;
        }

        foreach (MyProto.ranking_list_info node in filglist)
        {
            // Example: sort_index 2 writes into m_TopThree[1], while sort_index 7 becomes a new
            // rank_item row under m_RankLisk.
            if (node.sort_index <= 3)
            {
                Transform[] t_tran = m_TopThree[node.sort_index-1].GetComponentsInChildren<Transform>();
                foreach (Transform tempTran in t_tran)
                {
                    switch (tempTran.name)
                    {
                        case "name":
                            tempTran.GetComponent<Text>().text = node.nick;
                            break;
                        case "score_num":
                            // Concatenating with the empty string turns the numeric val into its
                            // display text.
                            tempTran.GetComponent<Text>().text = string.Empty + node.val;
                            break;
                        case "score_icon":
                            // The lottery tab (2) uses its own icon sized 30x40; the gold and
                            // catch tabs share the 30x30 one.
                            if (tag == 2)
                            {
                                tempTran.GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/public/jiangquan", typeof(Sprite)) as Sprite;
                                tempTran.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(30, 40);
                            }
                            else
                            {
                                tempTran.GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/public/jinbi", typeof(Sprite)) as Sprite;
                                tempTran.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(30, 30);
                            }
                            break;
                        case "avatar":
                            Image hehe = tempTran.GetComponent<Image>();
                            // The slot's sprite is cleared before setAvatarImgUrl receives the
                            // Image, because the same top-three slot is reused across tabs and
                            // would otherwise start from the previous player's picture.
                            hehe.sprite = null;
                            //加载头像
                            UserBaseInfoControl.Instance.setAvatarImgUrl(node.headimgurl, hehe, node.portrait_id);
                            MyDebug.Log(string.Empty);
                            break;
                    }
                }
            }
            else
            {
                // Each row beyond rank 3 is a new copy of the prefab, loaded again for every row.
                GameObject prefab = ResourcesLoad.Load("Prefab/Rank/rank_item") as GameObject;
                GameObject m_item = GameObject.Instantiate(prefab, Vector3.zero, Quaternion.identity) as GameObject;
                // Passing false keeps the prefab's local layout instead of its world position, so
                // the layout group can place the row.
                m_item.transform.SetParent(m_RankLisk.transform, false);

                Transform[] t_tran = m_item.transform.GetComponentsInChildren<Transform>();

                foreach (Transform tempTran in t_tran)
                {
                    switch (tempTran.name)
                    {
                        case "r_num":
                            if (node.sort_index > 3)
                                tempTran.GetComponent<Text>().text = string.Empty + node.sort_index;
                            else
                                tempTran.gameObject.SetActive(false);
                            break;
                        case "r_image":
                            //加载排名图标
                            if (node.sort_index <= 3)
                            {
                                tempTran.GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/rank/phb_huizhang_" + node.sort_index, typeof(Sprite)) as Sprite;
                                if (node.sort_index == 3)
                                {
                                    tempTran.GetComponent<RectTransform>().sizeDelta = new Vector2(48, 45);
                                }
                            }
                            else
                                tempTran.gameObject.SetActive(false);
                            break;
                        case "signature":
                            tempTran.GetComponent<Text>().text = node.signature;
                            break;
                        case "name":
                            tempTran.GetComponent<Text>().text = node.nick;
                            break;
                        case "score_num":
                            tempTran.GetComponent<Text>().text = string.Empty + node.val;
                            break;
                        case "score_icon":
                            // Same icon rule as the top-three slots: tab 2 gets the 30x40 icon,
                            // and every other tab gets the 30x30 one.
                            if (tag == 2)
                            {
                                tempTran.GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/public/jiangquan", typeof(Sprite)) as Sprite;
                                tempTran.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(30, 40);
                            }
                            else
                            {

                                tempTran.GetComponent<Image>().sprite = ResourcesLoad.Load("Texture/UI_image/public/jinbi", typeof(Sprite)) as Sprite;
                                tempTran.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(30, 30);
                            }
                            break;
                        case "avatar":
                            Image image = tempTran.GetComponent<Image>();
                            // Unlike the top-three slots, a new row is not cleared first; it
                            // starts from the prefab's own sprite until setAvatarImgUrl changes
                            // it.
                            UserBaseInfoControl.Instance.setAvatarImgUrl(node.headimgurl, tempTran.GetComponent<Image>(), node.portrait_id);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }

    public void onTestToggleBtn(int tag)
    {
        // A repeat click on the tab already shown skips the redraw.
        if (m_Tag == tag)
        {
            return;
        }
        RefreshView(tag);

        // m_Tag is set after drawing, so a ranking reply that arrives later through Init redraws
        // the tab the user chose.
        m_Tag = tag;
    }

    public void onClickClose()
    {
        // Only detaches RankControl's event listener; this method itself neither hides nor
        // destroys the view.
        RankControl.Instance.RemoveEventListener();
    }

}
