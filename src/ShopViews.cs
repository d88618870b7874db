/*
 * Shop screen with a coin tab and a treasure-box tab. Start loads the Shop, Box and Vip config
 * lists, registers ShopControl callbacks and listeners, builds both item grids from prefabs, picks
 * the tab from HallView.m_Shop_Type and asks the server for box counts. Purchase and box-info
 * replies come back through the callbacks. These update UserBaseInfoControl and call RefershView
 * to redraw box counts and the VIP progress bar. onClickClose removes the listeners that Start
 * added.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ShopViews : ViewBase<ShopViews>
{
	public GameObject m_content;

	public Text m_current_vip;
	public Text m_need_up;
	public GameObject m_vip;
	public Text m_tager_vip;

	public Text m_vip_tip;
	public GameObject m_vip_tip_image;
	public Text m_vip_num;
	public Image m_vip_right;



	List<ShopDataDefine> shopList;
	List<VipDataDefine> vipList;
	List<ShopBoxDataDefine> shopBoxList;

	/// <summary>
	/// Local copy of the VIP level read by RefershView. It is replaced by the purchase callbacks
	/// and by setVipLv.
	/// </summary>
	int vipLv;

	public GridLayoutGroup m_Layout;
	public Toggle m_JinbiBtn;

	public GridLayoutGroup m_ZsLayout;
	/// <summary>
	/// Box-count labels added by initZsView in item order, so index i lines up with shopBoxList[i]
	/// and with the server box list.
	/// </summary>
	public List<Text> m_BoxNum = new List<Text>();
	public Toggle m_ZhuangshiBtn;
	// Use this for initialization
	void Start()
	{
		shopList =  Util.Singleton<ConfigDataManager>.Instance.LoadJson<ShopDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Shop"));
		shopBoxList =  Util.Singleton<ConfigDataManager>.Instance.LoadJson<ShopBoxDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Box"));
		vipList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<VipDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Vip"));
		vipLv = ControlsBase<UserBaseInfoControl>.Instance.GetVipLv();
		int ssttt = HallView.m_Shop_Type;
		MyDebug.Log("::::::->" + ssttt);
		ControlsBase<ShopControl>.Instance.Init();
		ControlsBase<ShopControl>.Instance.BuyMoneyCallback = BuyMoneyCallBack;
		ControlsBase<ShopControl>.Instance.BuyDiamondCallback = BuyDiamondCallBack;
		ControlsBase<ShopControl>.Instance.BoxInfoCallback = BoxInfoCallBack;
		
		ControlsBase<ShopControl>.Instance.InitEventListener();

		// Both builders end in RefershView, so counts and the VIP bar are drawn before any server
		// reply arrives.
		initZsView();
		initView();
		ToggleViews();
		ControlsBase<ShopControl>.Instance.Send_Box_Info();
	}
	private void ToggleViews()
	{
		// Type 2 opens on the box tab; every other value opens on the coin tab.
		if(HallView.m_Shop_Type == 2)
		{
			m_JinbiBtn.isOn = false;
			m_Layout.transform.parent.gameObject.SetActive(false);
			m_ZhuangshiBtn.isOn = true;
			m_ZsLayout.transform.parent.gameObject.SetActive(true);
		}
		else
		{
			m_JinbiBtn.isOn = true;
			m_Layout.transform.parent.gameObject.SetActive(true);
			m_ZhuangshiBtn.isOn = false;
			m_ZsLayout.transform.parent.gameObject.SetActive(false);
		}
	}
	// Update is called once per frame
	void Update()
	{

	}
	void initView()
	{
		// The array is taken before new items are created, so only existing children are
		// destroyed, except the one named s_content.
		RectTransform[] all_rec_trans = m_Layout.GetComponentsInChildren<RectTransform>();
		foreach(RectTransform rec in all_rec_trans)
		{
			if(rec.name != "s_content")
				Object.Destroy(rec.gameObject);
		}
		for(int i = 0; i < shopList.Count; i++)
		{
			// New coin items are parented to m_content, not directly to m_Layout.
			GameObject obj = Instantiate((GameObject)ResourcesLoad.Load("Prefab/Shop/s_item1"),Vector3.zero,Quaternion.identity);	
			obj.transform.localScale = Vector3.one;
			obj.transform.SetParent(m_content.transform,false);
			Transform[] alltran = obj.transform.GetComponentsInChildren<Transform>();
			// Copy of i for the click handler. The for-loop variable is shared by every closure,
			// so without the copy every button would pass shopList.Count.
			int ii = i;
			foreach( Transform t in alltran)
			{
				switch(t.name)
				{
				case "s_jinbi":
					MyDebug.Log(shopList[i].money.ToString());
					t.GetComponent<Text>().text = "x" + ControlsBase<ItemControls>.Instance.getItemInfos( shopList[i].money)[0].nums;
					break;
				case "s_money":
					// The sprite is looked up by config id; if none is found, the prefab's own
					// sprite stays.
					Sprite sig = ResourcesLoad.Load("Texture/UI_image/shop/sp_jinbi_"+shopList[i].id,typeof(Sprite)) as Sprite;
					if (sig != null)
					{
						t.GetComponent<Image>().sprite = sig; 
					}
					break;
				case "s_double":
					// Item 0 and items past index 5 hide the bonus badge.
					if(i == 0 ||  i > 5)
						t.gameObject.SetActive(false);
					break;
				case "s_double_tip":
					// Coin item i shows box entry i-1; e.g. item 3 shows the name and icon of
					// shopBoxList[2]. shopBoxList therefore needs at least shopList.Count-1
					// entries.
					if(i >0)
						t.GetComponent<Text>().text =  shopBoxList[i-1].mingcheng;
					break;
				case "s_doubleicon":
					if(i >0)
					{
						Sprite doubleicon = ResourcesLoad.Load("Texture/UI_image/shop/sp_tubiao_"+shopBoxList[i-1].id,typeof(Sprite)) as Sprite;
						if (doubleicon != null)
						{
							t.GetComponent<Image>().sprite = doubleicon; 
						}
					}
					break;
				case "s_pirce":
					t.GetComponent<Text>().text = "-" +shopList[i].price.ToString();
					break;
				case "s_buy_btn":
					t.GetComponent<Button>().onClick.AddListener(delegate()
					{
						onClickBuy(ii);
					});
					break;
				}
			}
		}
		RefershView();
	}

	void initZsView()
	{
		RectTransform[] all_rec_trans = m_ZsLayout.GetComponentsInChildren<RectTransform>();
		foreach(RectTransform rec in all_rec_trans)
		{
			if(rec.name != "z_content")
				Object.Destroy(rec.gameObject);
		}
		m_BoxNum.Clear();
		MyDebug.Log("Test::::::->" + shopBoxList.Count);
		for(int i = 0; i < shopBoxList.Count; i++)
		{
			GameObject obj = Instantiate((GameObject)ResourcesLoad.Load("Prefab/Shop/b_item1"),Vector3.zero,Quaternion.identity);	
			obj.SetActive(true);
			obj.transform.localScale = Vector3.one;
			obj.transform.SetParent(m_ZsLayout.transform,false);
			Transform[] alltran = obj.transform.GetComponentsInChildren<Transform>();
			int ii = i;
			foreach( Transform t in alltran)
			{
			
				MyDebug.Log(t.name);
				switch(t.name)
				{
				case "s_jinbi":
					MyDebug.Log(shopBoxList[i].jinbifanwei);
					t.GetComponent<Text>().text = "随机获得" + shopBoxList[ii].jinbifanwei + "金币";
					break;
				case "s_money":
						Sprite sig = ResourcesLoad.Load("Texture/UI_image/shop/sp_tubiao_"+shopBoxList[ii].id,typeof(Sprite)) as Sprite;
						if (sig != null)
						{
							t.GetComponent<Image>().sprite = sig; 
						}
						// Clicking the box icon sends a request to the server with that box's
						// config id.
						t.GetComponent<Button>().onClick.AddListener(delegate()
						{
							ControlsBase<ShopControl>.Instance.Send_Reciver_Box_Num(shopBoxList[ii].id);//宝箱数量
						});
					break;
				case "s_double_jinbi":
					m_BoxNum.Add(t.GetComponent<Text>());
						break;
				case "s_buy_btn":
					t.GetComponent<Button>().onClick.AddListener(delegate()
					{
						// The buy button only reaches onClickBuyDiamond, which logs the index.
						onClickBuyDiamond(ii);
					});
					break;
				}
			}
		}
		RefershView();
	}
	public void RefershView()
	{
		for(int i = 0; i < m_BoxNum.Count; i++)
		{
			// Server counts are shown only when the server list has exactly one entry per
			// configured box; otherwise every label reads 0.
			if(ControlsBase<ShopControl>.Instance.getList().Count == shopBoxList.Count)
			{
				m_BoxNum[i].text = "拥有数量:" + ControlsBase<ShopControl>.Instance.getList()[i].num.ToString();
			}
			else
			{
				m_BoxNum[i].text = "拥有数量:0" ;
			}
		}
		m_current_vip.GetComponent<Text> ().text = vipLv.ToString ();
		MyDebug.Log("vipLV:" + ControlsBase<UserBaseInfoControl>.Instance.GetVipLv());
		MyDebug.Log("money:" + ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount());
	
		
		m_tager_vip.GetComponent<Text> ().text = (vipLv + 1).ToString();
		// A level at or past the end of the table counts as maxed: the bar is full, the need text
		// is empty, and the tip and target are hidden.
		if(vipLv >= vipList.Count)
		{
			m_vip.GetComponent<Slider>().value = 1;
			m_need_up.GetComponent<Text>().text = string.Empty;
			
			m_vip_tip_image.SetActive(false);
			m_vip_right.enabled = false;
			m_tager_vip.enabled = false;
		}
		else
		{
			// Entry vipLv holds the threshold for the next level. E.g. recharge 30 with
			// need_money_all 60 gives a half bar, "30-60", and 30 still needed.
			VipDataDefine vipData = vipList[vipLv];
			m_vip.GetComponent<Slider>().value = (float)ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount() / (float)vipData.need_money_all;
			m_need_up.GetComponent<Text>().text = ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount() + "-" + vipData.need_money_all;
			m_vip_tip.GetComponent<Text>().text = (vipData.need_money_all - ControlsBase<UserBaseInfoControl>.Instance.GetRechargeAmount()).ToString();
			m_vip_num.GetComponent<Text>().text = (vipLv + 1).ToString();
		}
		
	}
	public void onClickClose()
	{
		// Restores the default coin tab for the next time the shop opens.
		HallView.m_Shop_Type = 1;
		ControlsBase<ShopControl>.Instance.RemoveEventListener();
	}

	/// <summary>
	/// id is the list index, not a config id. Payment starts with the item's price and pay_id;
	/// coins are added in BuyMoneyCallBack, not here.
	/// </summary>
	public void onClickBuy(int id)
	{
		Debug.Log(id);

		int coinN = ControlsBase<ItemControls>.Instance.getItemInfos( shopList[id].money)[0].nums + ControlsBase<ItemControls>.Instance.getItemInfos( shopList[id].money_first)[0].nums;
		int price = shopList[id].price;
		int payID = shopList[id].pay_id;
		ControlsBase<PayControls>.Instance.StartPay (price,shopList[id].pay_id);
	}
	public void onClickBuyDiamond(int id)
	{
		MyDebug.Log(id);
	}
	/// <summary>
	/// Reads coins, price and VIP grade from ShopControl's latest reply. It adds the coins and
	/// recharge to the player and stores the grade both here and in UserBaseInfoControl. It then
	/// fires HALL_REFRESHUI and redraws.
	/// </summary>
	public void BuyMoneyCallBack()
	{
		int money = ControlsBase<ShopControl>.Instance.getMoneyNum();
		int price = ControlsBase<ShopControl>.Instance.getMoneyPrice();
		int vipG = ControlsBase<ShopControl>.Instance.getVipGrade();
		vipLv = vipG;
		ControlsBase<UserBaseInfoControl>.Instance.AddCoins(money);
		ControlsBase<UserBaseInfoControl>.Instance.AddRechargeAmount(price);
		ControlsBase<UserBaseInfoControl>.Instance.setVipLv(vipG);
		Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(),null);
		RefershView();
	}

	/// <summary>
	/// Same flow as BuyMoneyCallBack, but it adds diamonds instead of coins.
	/// </summary>
	public void BuyDiamondCallBack()
	{
		int diamond = ControlsBase<ShopControl>.Instance.getDiamondNum();
		int price = ControlsBase<ShopControl>.Instance.getDiamondPrice();
		int vipG = ControlsBase<ShopControl>.Instance.getVipGrade();
		vipLv = vipG;
		ControlsBase<UserBaseInfoControl>.Instance.AddDiamond(diamond);
		ControlsBase<UserBaseInfoControl>.Instance.AddRechargeAmount(price);
		ControlsBase<UserBaseInfoControl>.Instance.setVipLv(vipG);
		Engine.EventsMgr.Instance.TriggerEvent(HALL_EVENT_TYPE.HALL_REFRESHUI.ToString(),null);
		RefershView();
	}
	public void BoxInfoCallBack()
	{
		List<MyProto.terasure_box_toc> list = ControlsBase<ShopControl>.Instance.getList();
		// Requires the server list to be no longer than m_BoxNum. RefershView then rewrites these
		// labels in its own format.
		for(int i = 0; i < list.Count; i++)
		{
			m_BoxNum[i].text = list[i].num.ToString();
		}
		RefershView();
	}
	public int setVipLv(int rechargeAmount)
	{
		// Tiers are half-open ranges; e.g. 59 gives level 1, 60 gives level 2 and 200 gives 3.
		// Non-positive amounts return 0 without updating UserBaseInfoControl.
		if (rechargeAmount <= 0)//如果没充过钱，设vip等级为0；
		{
			vipLv = 0;
			return vipLv;
		}
		if (0 < rechargeAmount && rechargeAmount < 10)
		{
			vipLv = 0;
		}
		else if (10 <= rechargeAmount && rechargeAmount < 60)
		{
			vipLv = 1;
		}
		else if (60 <= rechargeAmount && rechargeAmount < 160)
		{
			vipLv = 2;
		}
		else if (160 <= rechargeAmount && rechargeAmount < 460)
		{
			vipLv = 3;
		}
		else if (460 <= rechargeAmount && rechargeAmount < 1460)
		{
			vipLv = 4;
		}
		else if (1460 <= rechargeAmount && rechargeAmount < 4460)
		{
			vipLv = 5;
		}
		else if (4460 <= rechargeAmount && rechargeAmount < 9460)
		{
			vipLv = 6;
		}
		else if (9460 <= rechargeAmount && rechargeAmount < 19460)
		{
			vipLv = 7;
		}
		else if (19460 <= rechargeAmount && rechargeAmount < 49460)
		{
			vipLv = 8;
		}
		else if (49460 <= rechargeAmount)
		{
			vipLv = 9;
		}
		ControlsBase<UserBaseInfoControl>.Instance.setVipLv(vipLv);
		return vipLv;
	}
	
	/// <summary>
	/// Repeats the box-info request that Start sends.
	/// </summary>
	public void RefreshBox()
	{
		ControlsBase<ShopControl>.Instance.Send_Box_Info();
	}
}
