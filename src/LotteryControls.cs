/*
 * Manages lottery state for new players: Init loads the Lottery JSON config into m_LotteryData,
 * creates the LotteryModels state, and attaches two event handlers, once only. Server events fill
 * the model's score, fish count and reward string, then call the optional RefreshViewCallback or
 * Lottery delegate so a view can redraw. getIcon and getNum turn a config row and column into an
 * icon sprite or a number text through PopDialogControl.
 */
using System.Collections.Generic;
using Engine;
using MyProto;
using UnityEngine;
using Util;

public class LotteryControls : ControlsBase<LotteryControls>
{
    public delegate void RefreshView();
    /// <summary>
    /// Called after lottery info is stored; left null means the update happens without a redraw.
    /// </summary>
    public RefreshView RefreshViewCallback = null;

    public delegate void ClickLottery();
    /// <summary>
    /// Called after a lottery result string is stored.
    /// </summary>
    public ClickLottery Lottery = null;

    private LotteryModels m_LotteryInfo = null;
    private bool m_isInit = false;
    /// <summary>
    /// Rows come from the Lottery JSON config; getIcon and getNum read them with a 1-based tag.
    /// </summary>
    public List<LotteryDataDefine> m_LotteryData;
    
    private void Start()
    {
    }
    private void Update()
    {

    }
    /// <summary>
    /// Every getter and setter dereferences m_LotteryInfo, so they throw NullReferenceException
    /// until this has run once.
    /// </summary>
    public void Init()
    {
        // Guards the config load and the listener attachment so a second call changes nothing.
        if (!m_isInit)
        {
            m_LotteryData = ConfigDataManager.Instance.LoadJson<LotteryDataDefine>(ConfigDataManager.Instance.getJsonFile("Lottery"));
            m_isInit = true;
            m_LotteryInfo = new LotteryModels();
            InitEventListener();
        }
    }

    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_GETLOTTERYINFO.ToString(), new EventsMgr.CommonEvent(onGetLotteryInfo));
        EventsMgr.Instance.AttachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_LOTTERY.ToString(), new EventsMgr.CommonEvent(onLottery));
    }

    public void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_GETLOTTERYINFO.ToString(), new EventsMgr.CommonEvent(onGetLotteryInfo));
        EventsMgr.Instance.DetachEvent(MAINGAME_EVENT_TYPE.MAINGAME_NEWCOMMER_LOTTERY.ToString(), new EventsMgr.CommonEvent(onLottery));
    }

    private void onGetLotteryInfo(object data)
    {
        // A payload of a type other than ResponseLotteryInfoMsg makes the cast throw.
        ResponseLotteryInfoMsg msg = (ResponseLotteryInfoMsg)data;
        m_LotteryInfo.LotteryScore = msg.getLotteryScore();
        m_LotteryInfo.LotteryFish = msg.Lottery_fish;
        if (RefreshViewCallback != null)
        {
            RefreshViewCallback();
        }
    }

    private void onLottery(object data)
    {
        // The payload must be a string or null; any other type makes the cast throw
        // InvalidCastException.
        m_LotteryInfo.RewardStr = (string)data;
        if (Lottery != null)
        {
            Lottery();
        }
    }


    public int getTag()
    {
        return m_LotteryInfo.Tag;
    }
    public void setTag(int num)
    {
        m_LotteryInfo.Tag = num;
    }

    public int getLotteryScore()
    {
        return m_LotteryInfo.LotteryScore;
    }
    public void setLotteryScore(int score)
    {
        m_LotteryInfo.LotteryScore = score;
    }

    public int getLotteryFish()
    {
        return m_LotteryInfo.LotteryFish;
    }
    public void setLotteryFish(int fish)
    {
        m_LotteryInfo.LotteryFish = fish;
    }

    public string getRewardStr()
    {
        return m_LotteryInfo.RewardStr;
    }
    public void setRewardStr(string str)
    {
        m_LotteryInfo.RewardStr = str;
    }

    /// <summary>
    /// tag picks the config row (tag 1 is m_LotteryData[0]) and index 0 to 5 picks one of six
    /// fields; for example, tag 3 and index 2 read m_LotteryData[2].zuanshi. A tag below 1 or above
    /// the row count throws ArgumentOutOfRangeException.
    /// </summary>
    public Sprite getIcon(int tag, int index)
    {
        string url = string.Empty;
        // Any index outside 0 to 5 matches no case and passes url unchanged to getItemIcon.
        switch (index)
        {
            case 0:
                url = m_LotteryData[tag-1].jiangjuan;
                break;
            case 1:
                url = m_LotteryData[tag - 1].jiangjuann;
                break;
            case 2:
                url = m_LotteryData[tag - 1].zuanshi;
                break;
            case 3:
                url = m_LotteryData[tag - 1].jinbi;
                break;
            case 4:
                url = m_LotteryData[tag - 1].jinbier;
                break;
            case 5:
                url = m_LotteryData[tag - 1].jinbiersan;
                break;
        }
        
        return ControlsBase<PopDialogControl>.Instance.getItemIcon(url); 
    }

    /// <summary>
    /// Reads the same six fields as getIcon for the same tag and index, but passes the value to
    /// getNumText instead of the icon lookup.
    /// </summary>
    public string getNum(int tag, int index)
    {
        string itemNum = string.Empty;
        switch (index)
        {
            case 0:
                itemNum = m_LotteryData[tag - 1].jiangjuan;
                break;
            case 1:
                itemNum = m_LotteryData[tag - 1].jiangjuann;
                break;
            case 2:
                itemNum = m_LotteryData[tag - 1].zuanshi;
                break;
            case 3:
                itemNum = m_LotteryData[tag - 1].jinbi;
                break;
            case 4:
                itemNum = m_LotteryData[tag - 1].jinbier;
                break;
            case 5:
                itemNum = m_LotteryData[tag - 1].jinbiersan;
                break;
        }
        return ControlsBase<PopDialogControl>.Instance.getNumText(itemNum);
    }
	
}
