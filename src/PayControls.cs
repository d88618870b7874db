/*
 * Starts purchases and maps pay ids to store data. StartPay forwards straight to the QuickSdk
 * control, passing the pay id, the display name from getProductName and the price.
 * startThidPayView instead opens a payment-choice prefab under a scene-dependent parent and stores
 * the price and pay id on this singleton, where getPrice and getPayId read them back. getProductId
 * and getProductName are parallel switches over PayID that return an empty string for any id they
 * don't list.
 */
using UnityEngine;

public class PayControls : ControlsBase<PayControls>
{
    /// <summary>
    /// Price from the most recently opened choice view; it stays 0 until startThidPayView finds a
    /// parent or setPrice is called.
    /// </summary>
    private int m_Price = 0;
    /// <summary>
    /// Pay id from the most recently opened choice view, read back through getPayId; it is 0 until
    /// set.
    /// </summary>
    private int m_PayId;

    public void StartPay(int price, int payId)
    {
        // No platform check is made here, so every call takes the QuickSdk path.
        MyDebug.Log("这里是安卓设备^_^");
        startQuickSdkPay(price, payId);
    }
    public void startQuickSdkPay(int price, int payId)
    {
        // The argument order differs from this method's: QuickSdkPay takes the pay id first and
        // the price last.
        ControlsBase<QuickSdkControl>.Instance.QuickSdkPay(payId, getProductName(payId), price);
    }
    public void startThidPayView(int price, int payId)
    {
        // The parent is "Game_Dialog" in the fish game scene and "SecPageCanvas" elsewhere.
        // GameObject.Find returns only active objects, so an inactive parent counts as not found.
        GameObject ani = null;
        //设置父物体
        if (Util.Singleton<SceneManager>.Instance.SceneTag == (int)MyScene.FISH_GAME)
            ani = GameObject.Find("Game_Dialog");
        else
            ani = GameObject.Find("SecPageCanvas");

        // When no parent is found, nothing is created and the stored price and pay id keep their
        // previous values.
        if (ani != null)
        {
            GameObject pre = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Shop/PayChoose"), Vector3.zero, Quaternion.identity) as GameObject;
            // The parent is activated so the new view can show, and SetParent with false keeps the
            // prefab's local layout instead of its world position.
            ani.SetActive(true);
            pre.SetActive(true);
            pre.transform.SetParent(ani.transform, false);
            // Price and id are stored only after the view is created, so getPrice and getPayId
            // reflect the most recently opened view.
            setPrice(price);
            setPayId(payId);
        }
    }
    public void setPrice(int price)
    {
        m_Price = price;
    }
    public int getPrice()
    {
        return m_Price;
    }
    public void setPayId(int id)
    {
        m_PayId = id;
    }
    public int getPayId()
    {
        return m_PayId;
    }

	public string getProductId(int payid)
	{
		string temProductID = string.Empty;
		// Ids without a case fall through and return an empty string, so callers must treat empty
		// as unknown. BIGPIER_GIFT has a case only in getProductName, so this method returns an
		// empty string for it.
		switch (payid)
		{
		    case (int)PayID.COIN1: { temProductID = "001"; break; }
		    case (int)PayID.COIN2: { temProductID = "002"; break; }
		    case (int)PayID.COIN3: { temProductID = "003"; break; }
		    case (int)PayID.COIN4: { temProductID = "004"; break; }
		    case (int)PayID.COIN5: { temProductID = "005"; break; }
		    case (int)PayID.COIN6: { temProductID = "106"; break; }
		        
		    case (int)PayID.DIAMOND1: { temProductID = "107"; break; }
		    case (int)PayID.DIAMOND2: { temProductID = "108"; break; }
		    case (int)PayID.DIAMOND3: { temProductID = "109"; break; }
		    case (int)PayID.DIAMOND4: { temProductID = "110"; break; }
		    case (int)PayID.DIAMOND5: { temProductID = "111"; break; }
		    case (int)PayID.DIAMOND6: { temProductID = "112"; break; }
		        
		    case (int)PayID.SUPERGUN7: { temProductID = "121"; break; }
		    case (int)PayID.SUPERGUN6: { temProductID = "119"; break; }
		    case (int)PayID.SUPERGUN5: { temProductID = "117"; break; }
		    case (int)PayID.SUPERGUN4: { temProductID = "115"; break; }
		    case (int)PayID.SUPERGUN3: { temProductID = "113"; break; }

            case (int)PayID.ADDUP_STAR_CARD: { temProductID = "128"; break; }

            case (int)PayID.SUPERGUN30_7: { temProductID = "122"; break; }
            case (int)PayID.SUPERGUN30_6: { temProductID = "120"; break; }
            case (int)PayID.SUPERGUN30_5: { temProductID = "118"; break; }
            case (int)PayID.SUPERGUN30_4: { temProductID = "116"; break; }
            case (int)PayID.SUPERGUN30_3: { temProductID = "114"; break; }

            case (int)PayID.TIMELIMIT_GIFT1: { temProductID = "123"; break; }
            case (int)PayID.TIMELIMIT_GIFT2: { temProductID = "124"; break; }
            case (int)PayID.TIMELIMIT_GIFT3: { temProductID = "125"; break; }
            case (int)PayID.TIMELIMIT_GIFT4: { temProductID = "126"; break; }
            case (int)PayID.TIMELIMIT_GIFT5: { temProductID = "127"; break; }

            case (int)PayID.AUTOMINING_VIP1: { temProductID = "129"; break; }
            case (int)PayID.AUTOMINING_VIP2: { temProductID = "130"; break; }
            case (int)PayID.AUTOMINING_VIP3: { temProductID = "131"; break; }
            case (int)PayID.AUTOMINING_VIP4: { temProductID = "132"; break; }
            case (int)PayID.AUTOMINING_VIP5: { temProductID = "133"; break; }
            case (int)PayID.AUTOMINING_VIP6: { temProductID = "134"; break; }
            case (int)PayID.AUTOMINING_VIP7: { temProductID = "135"; break; }
            case (int)PayID.AUTOMINING_VIP8: { temProductID = "136"; break; }
            case (int)PayID.AUTOMINING_VIP9: { temProductID = "137"; break; }
		}
		return temProductID;
	}

    public string getProductName(int payid)
    {
        string temProductNmaeID = string.Empty;
        // These display names reach the payment SDK through startQuickSdkPay. The 7-day and 30-day
        // SUPERGUN variants differ only in the bracketed duration.
        switch (payid)
        {
            case (int)PayID.COIN1: { temProductNmaeID = "一份金币"; break; }
            case (int)PayID.COIN2: { temProductNmaeID = "一串金币"; break; }
            case (int)PayID.COIN3: { temProductNmaeID = "一袋金币"; break; }
            case (int)PayID.COIN4: { temProductNmaeID = "一大袋金币"; break; }
            case (int)PayID.COIN5: { temProductNmaeID = "一桶金币"; break; }
            case (int)PayID.COIN6: { temProductNmaeID = "一大桶金币"; break; }

            case (int)PayID.DIAMOND1: { temProductNmaeID = "一份钻石"; break; }
            case (int)PayID.DIAMOND2: { temProductNmaeID = "一串钻石"; break; }
            case (int)PayID.DIAMOND3: { temProductNmaeID = "一袋钻石"; break; }
            case (int)PayID.DIAMOND4: { temProductNmaeID = "一大袋钻石"; break; }
            case (int)PayID.DIAMOND5: { temProductNmaeID = "一桶钻石"; break; }
            case (int)PayID.DIAMOND6: { temProductNmaeID = "一大桶钻石"; break; }

            case (int)PayID.SUPERGUN7: { temProductNmaeID = "祈祷之刃（7天）"; break; }
            case (int)PayID.SUPERGUN6: { temProductNmaeID = "炼狱（7天）"; break; }
            case (int)PayID.SUPERGUN5: { temProductNmaeID = "井中月（7天）"; break; }
            case (int)PayID.SUPERGUN4: { temProductNmaeID = "裁决（7天）"; break; }
            case (int)PayID.SUPERGUN3: { temProductNmaeID = "屠龙（7天）"; break; }

            case (int)PayID.ADDUP_STAR_CARD: { temProductNmaeID = "至尊星卡"; break; }

            case (int)PayID.SUPERGUN30_7: { temProductNmaeID = "祈祷之刃(30天）"; break; }
            case (int)PayID.SUPERGUN30_6: { temProductNmaeID = "炼狱（30天）"; break; }
            case (int)PayID.SUPERGUN30_5: { temProductNmaeID = "井中月（30天）"; break; }
            case (int)PayID.SUPERGUN30_4: { temProductNmaeID = "裁决（30天）"; break; }
            case (int)PayID.SUPERGUN30_3: { temProductNmaeID = "屠龙（30天）"; break; }

            case (int)PayID.TIMELIMIT_GIFT1: { temProductNmaeID = "限时礼包1"; break; }
            case (int)PayID.TIMELIMIT_GIFT2: { temProductNmaeID = "限时礼包2"; break; }
            case (int)PayID.TIMELIMIT_GIFT3: { temProductNmaeID = "限时礼包3"; break; }
            case (int)PayID.TIMELIMIT_GIFT4: { temProductNmaeID = "限时礼包4"; break; }
            case (int)PayID.TIMELIMIT_GIFT5: { temProductNmaeID = "限时礼包5"; break; }

            case (int)PayID.AUTOMINING_VIP1: { temProductNmaeID = "每日收费挖矿vip1"; break; }
            case (int)PayID.AUTOMINING_VIP2: { temProductNmaeID = "每日收费挖矿vip2"; break; }
            case (int)PayID.AUTOMINING_VIP3: { temProductNmaeID = "每日收费挖矿vip3"; break; }
            case (int)PayID.AUTOMINING_VIP4: { temProductNmaeID = "每日收费挖矿vip4"; break; }
            case (int)PayID.AUTOMINING_VIP5: { temProductNmaeID = "每日收费挖矿vip5"; break; }
            case (int)PayID.AUTOMINING_VIP6: { temProductNmaeID = "每日收费挖矿vip6"; break; }
            case (int)PayID.AUTOMINING_VIP7: { temProductNmaeID = "每日收费挖矿vip7"; break; }
            case (int)PayID.AUTOMINING_VIP8: { temProductNmaeID = "每日收费挖矿vip8"; break; }
            case (int)PayID.AUTOMINING_VIP9: { temProductNmaeID = "每日收费挖矿vip9"; break; }
            case (int)PayID.BIGPIER_GIFT: { temProductNmaeID = "至尊礼包"; break; }
        }
        return temProductNmaeID;
    }
}
