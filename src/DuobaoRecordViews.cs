/*
 * Shows the player's lottery records as one scrolling list of rows, with four tabs: entries still
 * in progress, drawn results, wins and exchanges. On start it sends a phone-binding state request,
 * registers one refresh callback per tab on DuobaoControl and requests the in-progress list.
 * Choosing a tab through ClickTagBtn sends the matching request. The registered callback then
 * clears the grid and rebuilds it from the list DuobaoControl holds. Row children are filled by
 * their GameObject names, and each row's button sends a look-number request for that row's issue
 * and goods id.
 */
using DG.Tweening;
using Engine;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DuobaoRecordViews : MonoBehaviour
{
	/// <summary>
	/// Parent grid for all rows; ClearList empties it and every refresh method appends new row
	/// instances to it.
	/// </summary>
	public GridLayoutGroup m_Layout;

	/// <summary>
	/// Tab whose data was last requested. It starts at 0 to match the in-progress request that
	/// InitView sends, so ClickTagBtn(0) does nothing until another tab has been chosen.
	/// </summary>
	private int m_Tag = 0;

	/// <summary>
	/// Index into ToggleList that InitView switches on at start, so it must lie within that list's
	/// range.
	/// </summary>
	public int m_GotoTag = 0;

	public List<Toggle> ToggleList;

	/// <summary>
	/// Each list holds the last data fetched from DuobaoControl for its tab; the row click handlers
	/// index into it by row position.
	/// </summary>
	private List<DuobaoJoiningInfo> m_JoiningInfoList = new List<DuobaoJoiningInfo>();

	private List<DuobaoLotteryResult> m_LotteryResultInfoList = new List<DuobaoLotteryResult>();

	private List<DuobaoWinRecord> m_WinRecordInfoList = new List<DuobaoWinRecord>();

	private List<DuobaoExchangeRecord> m_ExchangeRecordInfoList = new List<DuobaoExchangeRecord>();

	private List<ItemDataDefine> m_ItemDataDefine;

	/// <summary>
	/// The phone-binding request goes out before InitView, so it is sent ahead of the in-progress
	/// list request.
	/// </summary>
	private void Start()
	{
		RequestDuobaoBindPhoneStateMsg requestDuobaoBindPhoneStateMsg = new RequestDuobaoBindPhoneStateMsg();
		requestDuobaoBindPhoneStateMsg.setData();
		NetworkMsgManager.Instance.sendMsg(requestDuobaoBindPhoneStateMsg);
		InitView();
	}

	private void Update()
	{
	}

	/// <summary>
	/// The four callbacks are assigned before the in-progress request is sent, so the reply can
	/// reach this view through RefreshJoining.
	/// </summary>
	private void InitView()
	{
		m_ItemDataDefine = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
		ControlsBase<DuobaoControl>.Instance.RefreshJoining = RefreshJoining;
		ControlsBase<DuobaoControl>.Instance.RefreshLotteryResult = RefreshLotteryResult;
		ControlsBase<DuobaoControl>.Instance.RefreshWinRecord = RefreshWinResult;
		ControlsBase<DuobaoControl>.Instance.RefreshExchangeRecord = RefreshExchangeResult;
		RequestDuobaoJoiningMsg requestDuobaoJoiningMsg = new RequestDuobaoJoiningMsg();
		requestDuobaoJoiningMsg.setData();
		NetworkMsgManager.Instance.sendMsg(requestDuobaoJoiningMsg);
		ToggleList[m_GotoTag].isOn = true;
	}

	/// <summary>
	/// GetComponentsInChildren also returns the layout's own RectTransform, so the name check keeps
	/// any object named "content" alive while every other row and its children are destroyed. Unity
	/// destroys objects only at the end of the frame. The array is taken before the caller adds new
	/// rows, so those new rows are not touched.
	/// </summary>
	private void ClearList()
	{
		RectTransform[] componentsInChildren = m_Layout.GetComponentsInChildren<RectTransform>();
		foreach (RectTransform rectTransform in componentsInChildren)
		{
			if (!(rectTransform.name == "content"))
			{
				UnityEngine.Object.Destroy(rectTransform.gameObject);
			}
		}
	}

	/// <summary>
	/// Called by PrefabLoader once a goods icon prefab has loaded, with the target slot passed as
	/// data. SetParent keeps world placement, so rotation, scale and position are reset afterwards
	/// to sit the icon exactly on the slot.
	/// </summary>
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
	/// Rebuilds the grid from DuobaoControl's in-progress list. Each entry gets one Joining_item
	/// row, attached with worldPositionStays false so the grid lays it out. The row's descendant
	/// transforms are then matched by name, and names with no case are left untouched.
	/// </summary>
	private void RefreshJoining()
	{
		ClearList();
		m_JoiningInfoList = ControlsBase<DuobaoControl>.Instance.getJoiningInfoList();
		for (int i = 0; i < m_JoiningInfoList.Count; i++)
		{
			GameObject gameObject = Instantiate(ResourcesLoad.Load("Prefab/Duobao/Joining_item") as GameObject, Vector3.zero, Quaternion.identity);
			gameObject.transform.SetParent(m_Layout.transform, false);
			Transform[] componentsInChildren = gameObject.transform.GetComponentsInChildren<Transform>();
			// A per-iteration copy is needed because the button delegate runs later. Capturing the
			// shared loop variable i would give every button the final count instead of its own
			// row.
			int index = i;
			Transform[] array = componentsInChildren;
			foreach (Transform transform in array)
			{
				switch (transform.name)
				{
				case "number":
					// The issue number is left-padded with zeros to seven digits, for example 42
					// becomes 0000042, between the two label characters.
					transform.GetComponent<Text>().text = "第" + m_JoiningInfoList[index].duobao_no.ToString().PadLeft(7, '0') + "期";
					break;
				case "icon":
					PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_JoiningInfoList[index].shangpin_id, OnLoadGunOverCall, transform.transform);
					break;
				case "name":
					transform.GetComponent<Text>().text = m_JoiningInfoList[index].shangpin_name;
					break;
				case "involved":
					transform.GetComponent<Text>().text = "我已参与:" + m_JoiningInfoList[index].join_count;
					break;
				case "lookNum":
					transform.GetComponent<Button>().onClick.AddListener(delegate
					{
						OnClickJoinPhone(index);
					});
					break;
				case "totalNeed":
					transform.GetComponent<Text>().text = "总需:" + m_JoiningInfoList[index].need_lottery;
					break;
				case "surplus":
					// Remaining tickets are total needed minus already joined, for example 120 -
					// 30 shows 90.
					transform.GetComponent<Text>().text = "剩余:" + (m_JoiningInfoList[index].need_lottery - m_JoiningInfoList[index].join_lottery);
					break;
				case "fill":
					// Float division gives the bar's fill fraction, for example 30 joined of 120
					// needed fills 0.25 of the image.
					transform.GetComponent<Image>().fillAmount = (float)m_JoiningInfoList[index].join_lottery / (float)m_JoiningInfoList[index].need_lottery;
					break;
				}
			}
		}
	}

	/// <summary>
	/// Same row-building pattern as RefreshJoining, using the drawn-results list and the
	/// LotteryResult_item prefab. It adds the draw time, the winner's nickname, the winning number,
	/// the winner's join count and a status sprite.
	/// </summary>
	private void RefreshLotteryResult()
	{
		ClearList();
		m_LotteryResultInfoList = ControlsBase<DuobaoControl>.Instance.getLotteryResultInfoList();
		for (int i = 0; i < m_LotteryResultInfoList.Count; i++)
		{
			GameObject gameObject = Instantiate(ResourcesLoad.Load("Prefab/Duobao/LotteryResult_item") as GameObject, Vector3.zero, Quaternion.identity);
			gameObject.transform.SetParent(m_Layout.transform, false);
			Transform[] componentsInChildren = gameObject.transform.GetComponentsInChildren<Transform>();
			int index = i;
			Transform[] array = componentsInChildren;
			foreach (Transform transform in array)
			{
				switch (transform.name)
				{
				case "number":
					transform.GetComponent<Text>().text = "第" + m_LotteryResultInfoList[index].duobao_no.ToString().PadLeft(7, '0') + "期";
					break;
				case "icon":
					PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_LotteryResultInfoList[index].shangpin_id, OnLoadGunOverCall, transform.transform);
					break;
				case "name":
					transform.GetComponent<Text>().text = m_LotteryResultInfoList[index].shangpin_name;
					break;
				case "lotteryTime":
					transform.GetComponent<Text>().text = "揭晓时间:" + m_LotteryResultInfoList[index].award_results_time;
					break;
				case "lookNum":
					transform.GetComponent<Button>().onClick.AddListener(delegate
					{
						OnClickLotteryPhone(index);
					});
					break;
				case "totalNeed":
					transform.GetComponent<Text>().text = "总需:" + m_LotteryResultInfoList[index].need_lottery;
					break;
				case "winName":
					transform.GetComponent<Text>().text = "获奖名单:" + m_LotteryResultInfoList[index].nick_name;
					break;
				case "involved":
					transform.GetComponent<Text>().text = "我已参与:" + m_LotteryResultInfoList[index].join_count;
					break;
				case "joinCount":
					transform.GetComponent<Text>().text = "本次参与:" + m_LotteryResultInfoList[index].win_join_count;
					break;
				case "prizeNo":
					transform.GetComponent<Text>().text = "中奖号码:" + m_LotteryResultInfoList[index].win_no;
					break;
				case "image":
				{
					SpriteType spriteType = new SpriteType();
					spriteType.transform = transform.transform;
					// The status sprite index is 1 when is_win is 0 and 3 for any other value;
					// OnLoadSpriteOverCall uses it to pick the frame.
					if (m_LotteryResultInfoList[index].is_win == 0)
					{
						spriteType.type = 1;
					}
					else
					{
						spriteType.type = 3;
					}
					PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Dbp/Dbp_Sprite", OnLoadSpriteOverCall, spriteType);
					break;
				}
				}
			}
		}
	}

	/// <summary>
	/// Same row pattern for the win-record list. Its status sprite depends on delivery state rather
	/// than on win state.
	/// </summary>
	private void RefreshWinResult()
	{
		ClearList();
		m_WinRecordInfoList = ControlsBase<DuobaoControl>.Instance.getWinRecordInfoList();
		for (int i = 0; i < m_WinRecordInfoList.Count; i++)
		{
			GameObject gameObject = Instantiate(ResourcesLoad.Load("Prefab/Duobao/WinRecord_item") as GameObject, Vector3.zero, Quaternion.identity);
			gameObject.transform.SetParent(m_Layout.transform, false);
			Transform[] componentsInChildren = gameObject.transform.GetComponentsInChildren<Transform>();
			int index = i;
			Transform[] array = componentsInChildren;
			foreach (Transform transform in array)
			{
				switch (transform.name)
				{
				case "number":
					transform.GetComponent<Text>().text = "第" + m_WinRecordInfoList[index].duobao_no.ToString().PadLeft(7, '0') + "期";
					break;
				case "icon":
					PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_WinRecordInfoList[index].shangpin_id, OnLoadGunOverCall, transform.transform);
					break;
				case "name":
					transform.GetComponent<Text>().text = m_WinRecordInfoList[index].shangpin_name;
					break;
				case "involved":
					transform.GetComponent<Text>().text = "我参与的:" + m_WinRecordInfoList[index].join_count;
					break;
				case "lookNum":
					transform.GetComponent<Button>().onClick.AddListener(delegate
					{
						OnClickRecordPhone(index);
					});
					break;
				case "totalNeed":
					transform.GetComponent<Text>().text = "总需:" + m_WinRecordInfoList[index].need_lottery;
					break;
				case "lotteryTime":
					transform.GetComponent<Text>().text = "揭晓时间:" + m_WinRecordInfoList[index].award_results_time;
					break;
				case "prizeNo":
					transform.GetComponent<Text>().text = "中奖号码:" + m_WinRecordInfoList[index].win_no;
					break;
				case "image":
				{
					SpriteType spriteType = new SpriteType();
					spriteType.transform = transform.transform;
					// Delivery state 1 picks sprite frame 2; every other value picks frame 0.
					if (m_WinRecordInfoList[index].is_deliver_goods == 1)
					{
						spriteType.type = 2;
					}
					else
					{
						spriteType.type = 0;
					}
					PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Dbp/Dbp_Sprite", OnLoadSpriteOverCall, spriteType);
					break;
				}
				}
			}
		}
	}

	/// <summary>
	/// Same row pattern for the exchange list. This row type has no look-number button, so no click
	/// handler is attached.
	/// </summary>
	private void RefreshExchangeResult()
	{
		ClearList();
		m_ExchangeRecordInfoList = ControlsBase<DuobaoControl>.Instance.getExchangeRecordInfoList();
		for (int i = 0; i < m_ExchangeRecordInfoList.Count; i++)
		{
			GameObject gameObject = Instantiate(ResourcesLoad.Load("Prefab/Duobao/ExchangeRecord_item") as GameObject, Vector3.zero, Quaternion.identity);
			gameObject.transform.SetParent(m_Layout.transform, false);
			Transform[] componentsInChildren = gameObject.transform.GetComponentsInChildren<Transform>();
			int index = i;
			Transform[] array = componentsInChildren;
			foreach (Transform transform in array)
			{
				switch (transform.name)
				{
				case "number":
					transform.GetComponent<Text>().text = "第" + m_ExchangeRecordInfoList[index].duobao_no.ToString().PadLeft(7, '0') + "期";
					break;
				case "icon":
					PrefabLoader.LoadPrefab("Prefab/Pool/Duobao/" + m_ExchangeRecordInfoList[index].shangpin_id, OnLoadGunOverCall, transform.transform);
					break;
				case "name":
					transform.GetComponent<Text>().text = m_ExchangeRecordInfoList[index].shangpin_name;
					break;
				case "lotteryTime":
					transform.GetComponent<Text>().text = "兑换时间:" + m_ExchangeRecordInfoList[index].award_results_time;
					break;
				case "prizeNo":
					// On exchange rows this field shows the ticket cost, need_lottery, not a
					// winning number.
					transform.GetComponent<Text>().text = "奖券:" + m_ExchangeRecordInfoList[index].need_lottery;
					break;
				case "image":
				{
					SpriteType spriteType = new SpriteType();
					spriteType.transform = transform.transform;
					if (m_ExchangeRecordInfoList[index].is_deliver_goods == 1)
					{
						spriteType.type = 2;
					}
					else
					{
						spriteType.type = 0;
					}
					PrefabLoader.LoadPrefab("Prefab/Pool/UI_Image/Dbp/Dbp_Sprite", OnLoadSpriteOverCall, spriteType);
					break;
				}
				}
			}
		}
	}

	/// <summary>
	/// Loads the Dbp_Sprite holder under the target image and copies one frame from its SpriteFrame
	/// component onto that image. The holder object stays as a child of the target.
	/// </summary>
	private void OnLoadSpriteOverCall(UnityEngine.Object obj, object data)
	{
		SpriteType spriteType = (SpriteType)data;
		GameObject gameObject = UnityEngine.Object.Instantiate(obj) as GameObject;
		int type = spriteType.type;
		gameObject.transform.SetParent(spriteType.transform);
		gameObject.transform.localRotation = Quaternion.identity;
		gameObject.transform.localScale = Vector3.one;
		gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
		spriteType.transform.GetComponent<Image>().SetNativeSize();
		gameObject.SetActive(true);
		// The type index must be inside the m_SpriteFrame array. A null frame leaves the image's
		// current sprite in place.
		Sprite sprite = gameObject.GetComponent<SpriteFrame>().m_SpriteFrame[type];
		if (sprite != null)
		{
			spriteType.transform.GetComponent<Image>().sprite = sprite;
		}
	}

	/// <summary>
	/// Repeated clicks on the current tab are ignored, so only a change of tab sends a request. The
	/// grid is rebuilt later, when the reply triggers the registered refresh callback.
	/// </summary>
	public void ClickTagBtn(int tag)
	{
		if (tag != m_Tag)
		{
			m_Tag = tag;
			MyDebug.Log(tag);
			switch (m_Tag)
			{
			case 0:
			{
				RequestDuobaoJoiningMsg requestDuobaoJoiningMsg = new RequestDuobaoJoiningMsg();
				requestDuobaoJoiningMsg.setData();
				NetworkMsgManager.Instance.sendMsg(requestDuobaoJoiningMsg);
				break;
			}
			case 1:
			{
				RequestDuobaoLotteryResultMsg requestDuobaoLotteryResultMsg = new RequestDuobaoLotteryResultMsg();
				requestDuobaoLotteryResultMsg.setData();
				NetworkMsgManager.Instance.sendMsg(requestDuobaoLotteryResultMsg);
				break;
			}
			case 2:
			{
				RequestDuobaoWinRecordMsg requestDuobaoWinRecordMsg = new RequestDuobaoWinRecordMsg();
				requestDuobaoWinRecordMsg.setData();
				NetworkMsgManager.Instance.sendMsg(requestDuobaoWinRecordMsg);
				break;
			}
			case 3:
			{
				RequestDuobaoExchangeRecordMsg requestDuobaoExchangeRecordMsg = new RequestDuobaoExchangeRecordMsg();
				requestDuobaoExchangeRecordMsg.setData();
				NetworkMsgManager.Instance.sendMsg(requestDuobaoExchangeRecordMsg);
				break;
			}
			// Any tag outside 0 to 3 requests the in-progress list, but m_Tag keeps the
			// out-of-range value. A later click on tab 0 therefore still sends a request.
			default:
			{
				RequestDuobaoJoiningMsg requestDuobaoJoiningMsg2 = new RequestDuobaoJoiningMsg();
				requestDuobaoJoiningMsg2.setData();
				NetworkMsgManager.Instance.sendMsg(requestDuobaoJoiningMsg2);
				break;
			}
			}
		}
	}

	/// <summary>
	/// Sends a look-number request with the issue number and goods id of the in-progress row at
	/// this index.
	/// </summary>
	public void OnClickJoinPhone(int index)
	{
		if (m_JoiningInfoList != null)
		{
			RequestDuobaoLookNumMsg requestDuobaoLookNumMsg = new RequestDuobaoLookNumMsg();
			requestDuobaoLookNumMsg.setDuobaoNo(m_JoiningInfoList[index].duobao_no);
			requestDuobaoLookNumMsg.setShangpinId(m_JoiningInfoList[index].shangpin_id);
			requestDuobaoLookNumMsg.setData();
			NetworkMsgManager.Instance.sendMsg(requestDuobaoLookNumMsg);
		}
	}

	/// <summary>
	/// Same look-number request, built from the drawn-results row at this index.
	/// </summary>
	public void OnClickLotteryPhone(int index)
	{
		if (m_LotteryResultInfoList != null)
		{
			RequestDuobaoLookNumMsg requestDuobaoLookNumMsg = new RequestDuobaoLookNumMsg();
			requestDuobaoLookNumMsg.setDuobaoNo(m_LotteryResultInfoList[index].duobao_no);
			requestDuobaoLookNumMsg.setShangpinId(m_LotteryResultInfoList[index].shangpin_id);
			requestDuobaoLookNumMsg.setData();
			NetworkMsgManager.Instance.sendMsg(requestDuobaoLookNumMsg);
		}
	}

	/// <summary>
	/// Same look-number request, built from the win-record row at this index.
	/// </summary>
	public void OnClickRecordPhone(int index)
	{
		if (m_WinRecordInfoList != null)
		{
			RequestDuobaoLookNumMsg requestDuobaoLookNumMsg = new RequestDuobaoLookNumMsg();
			requestDuobaoLookNumMsg.setDuobaoNo(m_WinRecordInfoList[index].duobao_no);
			requestDuobaoLookNumMsg.setShangpinId(m_WinRecordInfoList[index].shangpin_id);
			requestDuobaoLookNumMsg.setData();
			NetworkMsgManager.Instance.sendMsg(requestDuobaoLookNumMsg);
		}
	}
}
