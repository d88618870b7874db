/*
 * Reads and applies item strings of the form "type-id-count-validity", with entries joined by '|'.
 * getItemInfos parses such a string into ItemStruct entries, and getItems applies them to the
 * user's balances when the item-get hall event fires. getRewardsInfoStr builds the same format
 * from a reward list. The icon lookups map an item id to a sprite by scanning the Items JSON
 * config.
 */
using UnityEngine;
using System.Collections.Generic;
using MyProto;

public class ItemControls : ControlsBase<ItemControls>
{
    public ItemControls()
    { }

    public void Init()
    {
        // There is no guard flag here, so calling Init twice calls AttachEvent twice.
        InitEventListener();
    }

    public void InitEventListener()
    {
        Engine.EventsMgr.Instance.AttachEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), getItems);
    }

    public void RemoveEventListener()
    {
        Engine.EventsMgr.Instance.DetachEvent(HALL_EVENT_TYPE.HALL_ITEM_GET.ToString(), getItems);
    }

    public Sprite getItemIcon(string data)
    {
        string itemInfo = data;
        // Only the second '-' field is used as the id, so "1-1001-500-0" gives 1001. A string with
        // no '-' returns null, and a non-numeric second field makes int.Parse throw.
        string[] infos = itemInfo.Split('-');
        if (infos.Length <= 1)
            return null;
        int Itemid = int.Parse(infos[1]);
        // The config is loaded on every call and scanned linearly. The first entry whose id
        // matches wins, and no match returns null.
        List<ItemDataDefine> datas = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        Sprite s = null;
        foreach (ItemDataDefine item in datas)
        {
            if (Itemid == item.id)
            {
                s = ResourcesLoad.Load<Sprite>("Texture/UI_image/reward/dl_" + item.pic_id);
                return s;
            }
        }
        return null;
    }

    public Sprite getItemIcon(int data)
    {
        // Ids of zero or below return null without loading the config.
        if (data <= 0)
            return null;
        int Itemid = data;
        List<ItemDataDefine> datas = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        Sprite s = null;
        foreach (ItemDataDefine item in datas)
        {
            if (Itemid == item.id)
            {
                s = ResourcesLoad.Load<Sprite>("Texture/UI_image/reward/dl_" + item.pic_id);
                return s;
            }
        }
        return null;
    }

    public Sprite getPublicIcon(int data)
    {
        if (data <= 0)
            return null;
        int Itemid = data;
        List<ItemDataDefine> datas = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        Sprite s = null;
        foreach (ItemDataDefine item in datas)
        {
            if (Itemid == item.id)
            {
                // Same lookup as getItemIcon(int), but it loads from the public icon folder with
                // the bb_ prefix instead of reward/dl_.
                s = ResourcesLoad.Load<Sprite>("Texture/UI_image/public/icon/bb_" + item.pic_id);
                return s;
            }
        }
        return null;
    }

    private void getItems(object data)       //道具表字符串  “类别-id-个数-有效期|类别-id-个数-有效期”
    {
        // An empty string does nothing; any payload that isn't a string makes the cast throw.
        if ((string)data == string.Empty)
            return;

        ItemStruct[] iStruct = getItemInfos((string)data);
        foreach (ItemStruct it in iStruct)
        {
            switch (it.tp)
            {
                // Only type 1 changes state, and within it only ids 1001, 1002, 1003 and 1005
                // credit the user; every other type or id is parsed and then ignored.
                case 1:
                    switch (it.id)
                    {
                        case 1001:
                            ControlsBase<UserBaseInfoControl>.Instance.AddCoins(it.nums);
                            break;
                        case 1002:
                            ControlsBase<UserBaseInfoControl>.Instance.AddIndianaCards(it.nums);
                            break;
                        case 1003:
                            ControlsBase<UserBaseInfoControl>.Instance.AddDiamond(it.nums);
                            break;
                        case 1004:
                            break;
                        case 1005:
                            ControlsBase<UserBaseInfoControl>.Instance.AddExp(it.nums);
                            break;
                        case 1006:
                            break;
                        case 1007:
                            break;
                    }
                    break;
                case 2:
                    break;
                case 3:
                    break;
                case 4:
                    break;
            } 
        }
    }

    public ItemStruct[] getItemInfos(string itemInfos) //道具表字符串  “类别-id-个数-有效期|类别-id-个数-有效期”
    {
        // For example, "1-1001-500-0|1-1003-20-0" yields two entries, (1,1001,500,0) and
        // (1,1003,20,0). An entry with fewer than four '-' fields or a non-integer field throws,
        // and the exception leaves this method, so no partial array is returned.
        string[] temStrings = itemInfos.Split('|');
        ItemStruct[] istru = new ItemStruct[temStrings.Length];
        for (int i = 0; i < temStrings.Length; ++i)
        {
            try
            {
                string[] item = temStrings[i].Split('-');
                string tp = item[0];    //tp类型
                string id = item[1];    //id
                string nums = item[2];  //数目
                string ex = item[3];    //有效期
                istru[i].tp = int.Parse(tp);
                istru[i].id = int.Parse(id);
                istru[i].nums = int.Parse(nums);
                istru[i].ex = int.Parse(ex);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        return istru;
    }

    public Object getItemPics(string itemInfos)
    {
        Object reward = null;
        return reward;
    }


    /// <summary>
    /// 获取领奖成功后的奖品列表，将其转为道具表字符串
    /// </summary>
    public string getRewardsInfoStr(List<prop_goods_info_toc> propList)
    {
        if(propList == null || propList.Count == 0)
            return string.Empty;
        string itemInfos = string.Empty;
        for (int i = 0; i < propList.Count; i++)
        {
            string singleItem =
            propList[i].prop_type + "-"
            + propList[i].prop_id + "-"
            + propList[i].prop_num + "-"
            + propList[i].prop_action;

            // The separator goes after every entry but the last, so two props give "a|b" with no
            // trailing '|'. prop_action fills the fourth, validity, slot that getItemInfos reads
            // as ex.
            if ( i == propList.Count - 1)
                itemInfos += singleItem;
            else
                itemInfos += singleItem +"|";
        }
        return itemInfos;
    }
}
