/*
 * Drives the detail page for one goods item: its ticket totals, a progress bar, the chosen bet
 * amount, a draw countdown and buttons to join, exchange or open related dialogs. Start fills the
 * page from DuobaoControl's stored goods detail and registers three refresh callbacks. A coroutine
 * then requests fresh goods detail every three seconds, and the reply callbacks rewrite the
 * labels. Update runs the countdown locally once a reply supplies a positive time. The bet amount
 * moves in steps of each_lottery and is sent by ClickJoin.
 */
using DG.Tweening;
using Engine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DuobaoSelectView : MonoBehaviour
{
	public Text m_Name;

	public Text m_LeftCount;

	public Text m_NeedPassengers;

	public Text m_JoinPassengers;

	public Text m_NeedLottery;

	public Text m_EachLottery;

	public Text m_TicketNum;

	public Text m_InputNum;

	public Image m_Progress;

	public GameObject m_IconImage;

	public Text m_CountDownTimes;

	public Image m_CountDownImage;

	public GameObject m_DuihuanBtnTitle;

	/// <summary>
	/// True while no countdown is running. Only then does RefreshDetalTimesInfos take a new
	/// count_down_time, so the three-second polling does not restart a countdown already in
	/// progress.
	/// </summary>
	private bool m_GetCountDown = true;

	/// <summary>
	/// Ticket amount the player will bet. Start sets it to one step (each_lottery), and the add,
	/// subtract and all-in buttons change it.
	/// </summary>
	private int m_NowBetNum = 10;

	public DuobaoGoodsInfo m_GoodsInfo = new DuobaoGoodsInfo();

	private int hour;

	private int minute;

	private int second;

	private int millisecond;

	/// <summary>
	/// Seconds left on the draw countdown. Update decreases it each frame, and a value of zero or
	/// below means no countdown is running.
	/// </summary>
	private float timeSpend;

	/// <summary>
	/// Picks the countdown format: 0 shows minutes and seconds only, and any other value adds
	/// hours.
	/// </summary>
	private int isHour;

	/// <summary>
	/// Totals shown are passenger counts multiplied by each_lottery, so they read in tickets. The
	/// countdown label and image start hidden until a refresh reply brings a positive time.
	/// </summary>
	private void Start()
	{
		m_GoodsInfo = ControlsBase<DuobaoControl>.Instance.getGoodsInfoDetail();
		ControlsBase<DuobaoControl>.Instance.RefreshSelect = RefreshDetalInfos;
		ControlsBase<DuobaoControl>.Instance.RefreshSelectCard = RefreshCard;
		ControlsBase<DuobaoControl>.Instance.RefreshSelectTimes = RefreshDetalTimesInfos;
		// A switch value of 1 leaves the exchange title visible but stops an Image under it from
		// receiving pointer raycasts. A value of 2 hides the whole title, and any other value
		// leaves it unchanged.
		if (ControlsBase<UserBaseInfoControl>.Instance.getDuihuanSwitch() == 1)
		{
			m_DuihuanBtnTitle.transform.Find(string.Empty).GetComponent<Image>().raycastTarget = false;
		}
		else if (ControlsBase<UserBaseInfoControl>.Instance.getDuihuanSwitch() == 2)
		{
			m_DuihuanBtnTitle.SetActive(false);
		}
		m_NowBetNum = m_GoodsInfo.each_lottery;
		m_Name.text = m_GoodsInfo.shangpin_name;
		m_LeftCount.text = "(今日剩余" + m_GoodsInfo.letf_count + "个)";
		m_NeedPassengers.text = "总需" + m_GoodsInfo.need_passengers * m_GoodsInfo.each_lottery + "奖券";
		// Remaining tickets are (need_passengers - join_passengers) * each_lottery, for example
		// (10 - 4) * 5 = 30.
		m_JoinPassengers.text = "剩余" + (m_GoodsInfo.need_passengers - m_GoodsInfo.join_passengers) * m_GoodsInfo.each_lottery + "奖券";
		m_NeedLottery.text = "奖券: " + m_GoodsInfo.need_lottery;
		m_EachLottery.text = "只需" + m_GoodsInfo.each_lottery + "奖券,就有机会获得该奖品";
		m_Progress.fillAmount = (float)m_GoodsInfo.join_lottery / (float)m_GoodsInfo.need_lottery;
		m_CountDownTimes.text = string.Empty;
		m_CountDownImage.gameObject.SetActive(false);
		PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_GoodsInfo.shangpin_id, OnLoadGunOverCall, m_IconImage.transform);

		InitView();
		RefreshView();
		StartCoroutine(DoCountDown());
	}

	private void OnLoadGunOverCall(UnityEngine.Object obj, object data)
	{
		GameObject gameObject = UnityEngine.Object.Instantiate(obj) as GameObject;
		gameObject.transform.SetParent((Transform)data);
		gameObject.transform.localRotation = Quaternion.identity;
		gameObject.transform.localScale = Vector3.one;
		gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		gameObject.SetActive(true);
	}

	/// <summary>
	/// Once timeSpend reaches zero, this re-arms m_GetCountDown so the next times reply can start a
	/// new countdown. The label is not cleared here.
	/// </summary>
	private void Update()
	{
		if (timeSpend <= 0f)
		{
			m_GetCountDown = true;
			return;
		}
		timeSpend -= Time.deltaTime;
		// Splits the remaining seconds into parts, for example 3725.4 gives hour 1, minute 2,
		// second 5 and millisecond about 400.
		hour = (int)timeSpend / 3600;
		minute = ((int)timeSpend - hour * 3600) / 60;
		second = (int)timeSpend - hour * 3600 - minute * 60;
		millisecond = (int)((timeSpend - (int)timeSpend) * 1000f);
		if (m_CountDownTimes != null)
		{
			if (isHour == 0)
			{
				// Parts are joined without zero padding, so 65 seconds shows as 1:5.
				m_CountDownTimes.text = minute + ":" + second;
			}
			else
			{
				m_CountDownTimes.text = hour + ":" + minute + ":" + second;
			}
		}
	}

	private void InitView()
	{
		m_TicketNum.text = string.Empty + ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();
	}

	private void RefreshView()
	{
		m_InputNum.text = string.Empty + m_NowBetNum;
	}

	private void RefreshCard()
	{
		m_TicketNum.text = string.Empty + ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();
	}

	/// <summary>
	/// Rewrites the labels using join counts from DuobaoControl's select refresh data. It then
	/// stores those counts back into m_GoodsInfo so that ClickAdd and ClickAllIn limit bets against
	/// the updated numbers.
	/// </summary>
	private void RefreshDetalInfos()
	{
		m_TicketNum.text = string.Empty + ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();
		m_LeftCount.text = "(今日剩余" + m_GoodsInfo.letf_count + "个)";
		m_NeedPassengers.text = "总需" + m_GoodsInfo.need_passengers * m_GoodsInfo.each_lottery + "奖券";
		m_JoinPassengers.text = "剩余" + (m_GoodsInfo.need_passengers - ControlsBase<DuobaoControl>.Instance.getDuobaoSelectRefreshInfos().jionPassengers) * m_GoodsInfo.each_lottery + "奖券";
		m_NeedLottery.text = "奖券: " + m_GoodsInfo.need_lottery;
		m_EachLottery.text = "只需" + m_GoodsInfo.each_lottery + "奖券,就有机会获得该奖品";
		m_Progress.fillAmount = (float)ControlsBase<DuobaoControl>.Instance.getDuobaoSelectRefreshInfos().jionLottery / (float)m_GoodsInfo.need_lottery;
		m_GoodsInfo.join_passengers = ControlsBase<DuobaoControl>.Instance.getDuobaoSelectRefreshInfos().jionPassengers;
		m_GoodsInfo.join_lottery = ControlsBase<DuobaoControl>.Instance.getDuobaoSelectRefreshInfos().jionLottery;
	}

	/// <summary>
	/// Rewrites the labels from the goods detail returned by the refresh poll and may start the
	/// countdown. Unlike RefreshDetalInfos, it does not write values back into m_GoodsInfo.
	/// </summary>
	private void RefreshDetalTimesInfos()
	{
		DuobaoGoodsInfo goodsInfoTimesDetail = ControlsBase<DuobaoControl>.Instance.getGoodsInfoTimesDetail();
		m_TicketNum.text = string.Empty + ControlsBase<UserBaseInfoControl>.Instance.GetIndianaCards();
		m_LeftCount.text = "(今日剩余" + goodsInfoTimesDetail.letf_count + "个)";
		m_NeedPassengers.text = "总需" + goodsInfoTimesDetail.need_passengers * goodsInfoTimesDetail.each_lottery + "奖券";
		m_JoinPassengers.text = "剩余" + (goodsInfoTimesDetail.need_passengers - goodsInfoTimesDetail.join_passengers) * goodsInfoTimesDetail.each_lottery + "奖券";
		m_NeedLottery.text = "奖券: " + goodsInfoTimesDetail.need_lottery;
		m_EachLottery.text = "只需" + goodsInfoTimesDetail.each_lottery + "奖券,就有机会获得该奖品";
		m_Progress.fillAmount = (float)goodsInfoTimesDetail.join_lottery / (float)goodsInfoTimesDetail.need_lottery;
		// When no countdown is running, a positive time starts one and shows the image. A zero or
		// negative time clears the label and hides the image.
		if (m_GetCountDown)
		{
			if (goodsInfoTimesDetail.count_down_time > 0)
			{
				timeSpend = goodsInfoTimesDetail.count_down_time;
				m_GetCountDown = false;
				m_CountDownImage.gameObject.SetActive(true);
			}
			else
			{
				m_CountDownTimes.text = string.Empty;
				m_CountDownImage.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Adds one step unless the bet already covers the tickets still open. For example, with need
	/// 100, joined 70 and step 10, a bet of 20 becomes 30, and at 30 the click is ignored.
	/// </summary>
	public void ClickAdd()
	{
		if (m_NowBetNum >= m_GoodsInfo.need_lottery - m_GoodsInfo.join_lottery)
		{
			return;
		}

		m_NowBetNum += m_GoodsInfo.each_lottery;
		RefreshView();
	}

	/// <summary>
	/// The bet never goes below one step; at exactly each_lottery the click is ignored.
	/// </summary>
	public void ClickSub()
	{
		if (m_NowBetNum <= m_GoodsInfo.each_lottery)
		{
			return;
		}
		m_NowBetNum -= m_GoodsInfo.each_lottery;
		RefreshView();
	}

	/// <summary>
	/// Sends the current bet for this issue and goods id. The page only changes when refresh
	/// callbacks fire.
	/// </summary>
	public void ClickJoin()
	{
		RequestDuobaoJoinMsg requestDuobaoJoinMsg = new RequestDuobaoJoinMsg();
		requestDuobaoJoinMsg.setDuobaoNo(m_GoodsInfo.duobao_no);
		requestDuobaoJoinMsg.setShangpinId(m_GoodsInfo.shangpin_id);
		requestDuobaoJoinMsg.setJoinLottery(m_NowBetNum);
		requestDuobaoJoinMsg.setData();
		NetworkMsgManager.Instance.sendMsg(requestDuobaoJoinMsg);
	}

	/// <summary>
	/// An exchange always sends the full need_lottery price rather than the current bet.
	/// </summary>
	public void ClickExchange()
	{
		RequestDuobaoExchangeMsg requestDuobaoExchangeMsg = new RequestDuobaoExchangeMsg();
		requestDuobaoExchangeMsg.setDuobaoNo(m_GoodsInfo.duobao_no);
		requestDuobaoExchangeMsg.setShangpinId(m_GoodsInfo.shangpin_id);
		requestDuobaoExchangeMsg.setJoinLottery(m_GoodsInfo.need_lottery);
		requestDuobaoExchangeMsg.setData();
		NetworkMsgManager.Instance.sendMsg(requestDuobaoExchangeMsg);
	}

	/// <summary>
	/// Sets the bet to every ticket still open, computed from remaining passengers times
	/// each_lottery.
	/// </summary>
	public void ClickAllIn()
	{
		m_NowBetNum = (m_GoodsInfo.need_passengers - m_GoodsInfo.join_passengers) * m_GoodsInfo.each_lottery;
		RefreshView();
	}

	public void ClickCountdown()
	{
		ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoCountdown");
	}

	public void ClickDuobaoRank()
	{
		ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoRank");
	}

	public void ClickDuobaoRecord()
	{
		ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoRecord");
	}

	public void ClickAdress()
	{
		ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/DuobaoAddress");
	}

	public void ClickWangqi()
	{
		RequestDuobaoWangqiMsg requestDuobaoWangqiMsg = new RequestDuobaoWangqiMsg();
		requestDuobaoWangqiMsg.setShangpinId(m_GoodsInfo.shangpin_id);
		requestDuobaoWangqiMsg.setData();
		NetworkMsgManager.Instance.sendMsg(requestDuobaoWangqiMsg);
	}

	public void ClickHelp()
	{
		ControlsBase<HallControl>.Instance.PopSecPageDialog("Prefab/Duobao/Duobaohelp");
	}

	/// <summary>
	/// Runs for as long as Unity keeps this coroutine alive, waiting three seconds before each
	/// request. Each request uses the goods id from DuobaoControl's select info, not from
	/// m_GoodsInfo.
	/// </summary>
	private IEnumerator DoCountDown()
	{
		while (true)
		{
			yield return new WaitForSeconds(3f);
			RequestDuobaoRefreshGoodsDetailMsg requestDuobaoRefreshGoodsDetailMsg = new RequestDuobaoRefreshGoodsDetailMsg();
			requestDuobaoRefreshGoodsDetailMsg.setShangpinId(ControlsBase<DuobaoControl>.Instance.getDuobaoSelectInfos().shangpin_id);
			requestDuobaoRefreshGoodsDetailMsg.setData();
			NetworkMsgManager.Instance.sendMsg(requestDuobaoRefreshGoodsDetailMsg);
		}
	}
}
