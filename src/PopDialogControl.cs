/*
 * Creates and removes pop-up UI objects. Each show method picks a host canvas from
 * SceneManager.Instance.SceneTag, finds it by name with GameObject.Find, instantiates a prefab
 * loaded through ResourcesLoad and parents it with SetParent(..., false) so the prefab keeps its
 * local layout. Each close method finds the same host and destroys every active descendant whose
 * name contains a given substring, so a close only reaches what its show created if both resolve
 * the same host. Reward strings use '|' between items and '-' between fields, and getItemIcon,
 * getNumText and getItemInfos read them. The isStartReConnect flag lets startReconnectLoading
 * create its overlay only once.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Engine;
using Util;
using DG.Tweening;
using UnityEngine.UI;
using MyProto;

public class PopDialogControl : ControlsBase<PopDialogControl>
{
    /// <summary>
    /// 是否开始重连，开始后进入一段反复重连阶段，直到成功登陆
    /// </summary>
    public bool isStartReConnect = false;

    public PopDialogControl()
    {
    }

    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Init()
    {
    }





    /// <summary>
    /// Only logs the object's name, so go must not be null.
    /// </summary>
    public void popDialogLogic(GameObject go)
    {
        MyDebug.Log(go.name);
    } 


    /// <summary>
    /// Parameterless callback type for the button actions wired by popTipsDialog and popReward.
    /// </summary>
    public delegate void Callback();

    //显示购买道具弹窗
    public void ShowBuyProp(int cardType)
    {
        GameObject obj = null;
        // SceneTag 4 routes the dialog to Game_Dialog and every other tag uses SecPageCanvas. If
        // the host is not found, nothing is created.
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        } 
        if (obj != null)
        {
            GameObject view = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Shop/PropCardBuy"), Vector3.zero, Quaternion.identity) as GameObject;
            // Activates the host in case it was hidden, so the new child can be seen.
            obj.SetActive(true);
            view.SetActive(true);
            view.transform.SetParent(obj.transform, false);
            // Hands cardType to the PropPayViews component as m_PropId, so the prefab must carry
            // that component.
            view.GetComponent<PropPayViews>().m_PropId = cardType;
        }
    } 

    //弹出
    public void popSecPageDialog(string path)
    {
        // A null or empty path returns before any lookup, so no host is activated.
        if (string.IsNullOrEmpty(path))
        {
            return;
        }
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        if (obj != null)
        {
            GameObject view = GameObject.Instantiate(ResourcesLoad.Load(path), Vector3.zero, Quaternion.identity) as GameObject;
            obj.SetActive(true);
            view.SetActive(true);
            view.transform.SetParent(obj.transform, false);
        }
    }

    //弹出
    public void popTipsDialog(string data, Callback func = null, Callback closeFunc = null, bool isLogout = false)
    { 

        GameObject obj = null;
        // This method keys on SceneTag 1 instead of 4. Tag 1 uses SecPageCanvas and any other tag
        // uses TrdPageCanvas, and the host is not activated here.
        if (SceneManager.Instance.SceneTag == 1)
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        else
        { 
            obj = GameObject.Find("TrdPageCanvas");
        }
        if (obj != null)
        { 
            GameObject popTipsDialog = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Public/TipsDialog"), Vector3.zero, Quaternion.identity) as GameObject;
            if (popTipsDialog != null)
            {
                popTipsDialog.SetActive(true);
                popTipsDialog.transform.SetParent(obj.transform, false);
                popTipsDialog.GetComponent<TipsDialogView>().m_Content.text = data;
                // Buttons are wired only when func is given. The child named "sure" calls func,
                // and the child named "close" calls closeFunc only if closeFunc is also non-null,
                // so a closeFunc passed without func is never attached. AddListener keeps any
                // listeners the prefab already has.
                if (func != null)
                {
                    // GetComponentsInChildren without includeInactive returns only active objects,
                    // so "sure" and "close" must be active in the prefab to be found.
                    RectTransform[] r = popTipsDialog.GetComponentsInChildren<RectTransform>();
                    foreach (RectTransform rt in r)
                    {
                        if (rt.name == "sure")
                        {
                            if (func != null)
                            {
                                rt.GetComponent<Button>().onClick.AddListener(delegate()
                                {
                                    func();
                                });
                            }
                        }
                        if (rt.name == "close")
                        {
                            if (closeFunc != null)
                            {
                                rt.GetComponent<Button>().onClick.AddListener(delegate()
                                {
                                    closeFunc();
                                });
                            }
                        }
                    }
                }
            }
            // With isLogout set, a LogOutDialogView component is added to the new dialog after its
            // text is set.
            if (isLogout)
            {
                popTipsDialog.AddComponent<LogOutDialogView>();
            }
        }
    }

    /// <summary>
    /// Uses the same tips prefab with no callbacks. It is always hosted under SecPageCanvas
    /// whatever the SceneTag, and the host is not activated.
    /// </summary>
    public void popTipsDialogSec(string data)
    {
        GameObject obj = GameObject.Find("SecPageCanvas");
        if (obj != null)
        {
            GameObject popTipsDialog = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Public/TipsDialog"), Vector3.zero, Quaternion.identity) as GameObject;
            if (popTipsDialog != null)
            {
                popTipsDialog.SetActive(true);
                popTipsDialog.transform.SetParent(obj.transform, false);
                popTipsDialog.GetComponent<TipsDialogView>().m_Content.text = data;
            } 
        } 
    }

    //弹出
    public void OpenLoading()
    {
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        if (obj != null)
        {
            GameObject loading = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Load/loading"), Vector3.zero, Quaternion.identity) as GameObject;
            obj.SetActive(true);
            loading.SetActive(true);
            loading.transform.SetParent(obj.transform, false);
        }
        // The close is scheduled five seconds later whether or not a loading object was created.
        // CloseLoading then removes every "loading" child of the host, including one opened by
        // another OpenLoading call inside that window.
        Sequence seq = DOTween.Sequence();
        seq.AppendInterval(5).AppendCallback(delegate() { CloseLoading(); });
    }

    public void startReconnectLoading()
    {
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        // The overlay is created only while isStartReConnect is false, so repeated calls during
        // reconnection show a single overlay.
        if (obj != null && !isStartReConnect)
        {
            GameObject loading = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Load/reLoading"), Vector3.zero, Quaternion.identity) as GameObject;
            obj.SetActive(true);
            loading.SetActive(true);
            // Because worldPositionStays is false, the zero local position set here survives the
            // parenting on the next line.
            loading.transform.localPosition = Vector3.zero;
            loading.transform.SetParent(obj.transform, false);
            isStartReConnect = true;
        }
    }

    public void CloseLoading()
    {
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        if (obj != null)
        {
            RectTransform[] r = obj.GetComponentsInChildren<RectTransform>();
            if (r != null)
            {
                foreach (RectTransform rt in r)
                
                {
                    // This is a case-sensitive substring test over every active descendant,
                    // including the host itself. An instance named "loading(Clone)" matches, while
                    // the reconnect overlay "reLoading(Clone)" has a capital L and is left alone.
                    if (rt.name.Contains("loading") )
                    {
                        GameObject.Destroy(rt.gameObject);
                    }
                }
            }
        }
    }

     

    public void StopReConnectLoading()
    {
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        if (obj != null)
        {
            RectTransform[] r = obj.GetComponentsInChildren<RectTransform>();
            if (r != null)
            {
                foreach (RectTransform rt in r)
                {
                    // Matches "reLoading" only, so the plain loading overlay stays.
                    if (rt.name.Contains("reLoading") )
                    {
                        GameObject.Destroy(rt.gameObject);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Shows the reward panel. data holds one entry per item separated by '|', and each entry's
    /// fields are separated by '-'. The second field selects the icon and the third is shown as the
    /// count, so "1-1001-5|1-1002-20" builds two items showing 5 and 20.
    /// </summary>
    public void popReward(string data, string content, Callback func)
    {
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            // Scenes other than tag 4 use TrdPageCanvas here, not SecPageCanvas.
            obj = GameObject.Find("TrdPageCanvas");
        }
        if (obj != null)
        {
            AudioManager.PlayEffectAudio("Reward", false, false);
            string[] split = data.Split('|');
            int max = split.Length;
            obj.SetActive(true);
            GameObject popReward = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Reward/reward"), Vector3.zero, Quaternion.identity) as GameObject;
            if (popReward != null)
            {
                popReward.SetActive(true);
                popReward.transform.SetParent(obj.transform, false);
                if (func != null)
                {
                    // The click listener goes on a Button at the panel root, so the reward prefab
                    // root must carry a Button.
                    popReward.GetComponent<Button>().onClick.AddListener(delegate()
                    {
                        func();
                    });
                }
                // An empty content string keeps the prefab's default text.
                if (content != string.Empty)
                {
                    popReward.GetComponent<RewardDialogView>().m_Content.text = content;
                }
                GameObject[] goItem = new GameObject[max];
                RectTransform[] r = popReward.GetComponentsInChildren<RectTransform>();
                foreach (RectTransform rt in r)
                {
                    // Items are created under the descendant named "content".
                    if (rt.name == "content")
                    {
                        for (int i = 0; i < goItem.Length; i++)
                        {
                            GameObject item = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Reward/reward_item"), Vector3.zero, Quaternion.identity) as GameObject;
                            if (item != null)
                            {
                                goItem[i] = item;
                                item.SetActive(true);
                                item.transform.Find("icon").GetComponent<Image>().sprite = getItemIcon(split[i]);
                                item.transform.Find("icon").GetComponent<Image>().SetNativeSize();
                                item.transform.Find("num").GetComponent<Text>().text = getNumText(split[i]);
                                Image[] items = item.GetComponentsInChildren<Image>();
                                foreach (Image childItem in items)
                                {
                                     
                                    // DOFade with a duration of 0 makes every Image and Text
                                    // transparent at once, so each item stays hidden until its
                                    // reveal runs.
                                    childItem.DOFade(0f, 0f);
                                }
                                Text[] texts = item.GetComponentsInChildren<Text>();
                                foreach (Text childText in texts)
                                {

                                    childText.DOFade(0f, 0f);
                                }
                                item.transform.SetParent(rt.transform, false);
                            }
                        }
                    }
                }


                // Each item gets its own sequence delayed by i * 0.2 seconds, so three items
                // appear at 0, 0.2 and 0.4 seconds.
                for (int i = 0; i < goItem.Length; i++)
                {

                    Sequence seq = DOTween.Sequence();

                    // Copies i so each callback reads its own index and not the loop variable's
                    // final value.
                    int index = i;
                    seq.AppendInterval(i * 0.2f).AppendCallback(delegate ()
                    {

                        // An item is revealed only if the effect prefab loads. The reveal restores
                        // full alpha, attaches the effect under the item and adds PopRewardEff.
                        GameObject effect = GameObject.Instantiate(ResourcesLoad.Load("Prefab/Effect/Interface/get_01"), Vector3.zero, Quaternion.identity) as GameObject;
                        if (effect != null)
                        {
                            goItem[index].SetActive(true);
                            Image[] items = goItem[index].GetComponentsInChildren<Image>();
                            foreach (Image childItem in items)
                            {
                                 
                                childItem.DOFade(1f, 0f);
                            }
                            Text[] texts = goItem[index].GetComponentsInChildren<Text>();
                            foreach (Text childText in texts)
                            {

                                childText.DOFade(1f, 0f);
                            }
                            effect.SetActive(true);
                            effect.transform.SetParent(goItem[index].transform, false);
                            goItem[index].AddComponent<PopRewardEff>();
                        }

                    });
                }
            }
        } 
    }
     

    /// <summary>
    /// Reads the second '-' field as an item id, such as 1001 from "1-1001-5". It reloads the Items
    /// config list on every call and returns the sprite dl_&lt;pic_id&gt; for the first entry with
    /// that id, or null when none matches.
    /// </summary>
    public Sprite getItemIcon(string data)
    {
        string newData = data;
        string[] temp = newData.Split('-');
        if (temp.Length <= 0){ return null; }
        int id = int.Parse(temp[1]); 

        List<ItemDataDefine> datalist = Util.Singleton<ConfigDataManager>.Instance.LoadJson<ItemDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Items"));
        Sprite sprite =null;
        foreach (ItemDataDefine item in datalist)
        {
            if (id == item.id)
            {
                sprite = ResourcesLoad.Load<Sprite>("Texture/UI_image/reward/dl_" + item.pic_id);
                return sprite;
            }
        }

        return null;
    }
     
    public string getNumText(string data)
    {
        string[] temp = data.Split('-'); 
        // Returns the third field as text, such as "5" from "1-1001-5", so every entry needs at
        // least three fields.
        return temp[2];
    }

    /// <summary>
    /// Parses each '|' entry into type, id, count and extra, in that order, so "1-1001-5-0" gives
    /// tp 1, id 1001, nums 5 and ex 0. Every entry needs four integer fields, and any parse or
    /// index error reaches the caller.
    /// </summary>
    public ItemStruct[] getItemInfos(string itemInfos)
    {
        string[] split = itemInfos.Split('|'); 
        ItemStruct[] itemInfo = new ItemStruct[split.Length]; 
        for (int i = 0; i < split.Length; i++)
        {
            try
            {
                string[] spdvalue = split[i].Split('-');
                string str1 = spdvalue[0];
                string str2 = spdvalue[1];
                string str3 = spdvalue[2];
                string str4 = spdvalue[3];

                itemInfo[i].tp = int.Parse(str1);
                itemInfo[i].id = int.Parse(str2);
                itemInfo[i].nums = int.Parse(str3);
                itemInfo[i].ex = int.Parse(str4);
            }
            catch (Exception e)
            {
                throw e;
            }
        } 
        return itemInfo;
    } 
     

    public void showWebView(string url)
    { 
        // A null or empty url returns before any lookup.
        if (string.IsNullOrEmpty(url))
        {
            return;
        }
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        if (obj != null)
        {
            GameObject view = GameObject.Instantiate(ResourcesLoad.Load("Prefab/WebView/WebView"), Vector3.zero, Quaternion.identity) as GameObject;
            obj.SetActive(true);
            view.SetActive(true);
            view.transform.SetParent(obj.transform, false);
            // The url is assigned before Init, so the view has it when it starts.
            view.GetComponent<WebView>().url = url;
            view.GetComponent<WebView>().Init();
        }
    }

    public void openUrlIos(string url)
    { 
    }

    public void CloseWebView()
    {
        GameObject obj = null;
        if (SceneManager.Instance.SceneTag == 4)
        {
            obj = GameObject.Find("Game_Dialog");
        }
        else
        {
            obj = GameObject.Find("SecPageCanvas");
        }
        if (obj != null)
        {
            RectTransform[] r = obj.GetComponentsInChildren<RectTransform>();
            if (r != null)
            {
                foreach (RectTransform rt in r)
                {
                    // Removes any active descendant whose name contains "WebView", such as the
                    // "WebView(Clone)" created by showWebView.
                    if (rt.name.Contains("WebView"))
                    {
                        GameObject.Destroy(rt.gameObject);
                    }
                }
            }
        }

    }


}
