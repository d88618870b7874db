/*
 * Spawns and updates fish from server events; handlers for fish creation and special effects are
 * attached to EventsMgr in Awake and detached in OnDestroy. Creation checks each server fish
 * record and copies it into a CMD_Fish_Data. After that record's startTime delay, it stores the
 * data in FishInfoMgr and spawns a pooled fish under m_parent if none with that ID exists yet.
 * Special effects apply a state and duration either to every tracked fish or to the listed fish
 * IDs.
 */
using Engine;
using System;
using System.Collections.Generic;
using UnityEngine;

public class FishControl : MonoBehaviour
{
    public Transform m_parent;
    private float mInterval = 1f;
    void Awake()
    {
        // Attached on Awake; OnDestroy detaches the same two handler methods.
        this.InitEventListener();
    }
	
	// Update is called once per frame
	void Update ()
    {
	}

    void OnDestroy()
    {
        RemoveEventListener();
    }

    /// <summary>
    /// 初始化事件监听
    /// </summary>
    public void InitEventListener()
    {
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_CREATE_FISH.ToString(), ProduceFish);
        EventsMgr.Instance.AttachEvent(GAME_EVENT_TYPE.GAME_SPECIAL_EFFECT.ToString(), OnFishSpecialState);
    }

    private void RemoveEventListener()
    {
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_CREATE_FISH.ToString(), ProduceFish);
        EventsMgr.Instance.DetachEvent(GAME_EVENT_TYPE.GAME_SPECIAL_EFFECT.ToString(), OnFishSpecialState);
    }

    private void OnFishSpecialState(object data)
    {
        // The payload must be a CMD_S_SpecialEffect; any other type throws on this cast.
        CMD_S_SpecialEffect FishState = (CMD_S_SpecialEffect)data;
        EnumSpecialState specialState = (EnumSpecialState)FishState.nSpecialEffect;

        // A fish count of 0 applies the effect to all fish; the values are copied into a list
        // first, so the loop does not walk the live dictionary.
        if (FishState.nFishCount == 0)
        {
            List<Fish> listObjInfo = new List<Fish>(FishInfoMgr.Instance.m_dictFishObj.Values);

            for (int i = 0; i < listObjInfo.Count; i++)
            {
                Fish Element = listObjInfo[i];
                if (Element != null)
                {
                    // nLeftTime is in milliseconds and divided as a float: 2500 becomes 2.5
                    // seconds.
                    Element.ChangeFishState(specialState, FishState.nLeftTime / 1000.0f);
                }
            }
        }
        else
        {
            for (int i = 0; i < FishState.nFishList.Length; i++)
            {
                // IDs with no tracked fish are skipped.
                Fish fish = FishInfoMgr.Instance.GetFishObj(FishState.nFishList[i]);
                if (fish != null)
                {
                    fish.ChangeFishState(specialState, FishState.nLeftTime / 1000.0f);
                }
            }
        }
    }

    /// <summary>
    /// 生成鱼
    /// </summary>
    /// <param name="data"></param>
    private void ProduceFish(object data)
    {
        // Records with an unknown path or fish type are logged and skipped, so LoadFishRes can
        // index both dictionaries without checks.
        List<CMD_S_Fish> FishList = (List<CMD_S_Fish>)data;
        int fishCount = FishList.Count;
        for (int i = 0; i < fishCount; i++)
        {
            CMD_S_Fish item = FishList[i];

            if (!FishInfoMgr.Instance.m_dicPathData.ContainsKey(item.wPathIndex))
            {
                MyDebug.LogError("路径数据不存在，路径ID为" + item.wPathIndex);
                continue;
            }
            if (!FishInfoMgr.Instance.m_dicConfogData.ContainsKey(item.wFishType))
            {
                MyDebug.LogError("鱼配置数据不存在，鱼种类ID为" + item.wFishType);
                continue;
            }

            // fishData is declared inside the loop, so each delayed closure captures its own
            // record.
            CMD_Fish_Data fishData = new CMD_Fish_Data();
            fishData.dwFishID = item.dwFishID;
            fishData.cbKind = (short)item.wFishType;
            fishData.cbPathIndex = (short)item.wPathIndex;
            fishData.wMultiple = (short)item.wMultiple;
            fishData.sOffsetX = item.sOffsetX;
            fishData.sOffsetY = item.sOffsetY;
            fishData.fSpeed = item.fSpeed;
            fishData.dwTime = item.dwTime;
            fishData.cbMask = (byte)item.cbFlags;
            fishData.nDeflectedPointIndex = item.nDeflectedPointIndex;
            fishData.fDeflectedAngle = item.fDeflectedAngle;
            // startTime is in milliseconds: 1500 delays this fish by 1.5 seconds.
            StartCoroutine(DelayToInvoke.DelayToInvokeDo(delegate ()
            {
                // Data is added or replaced even for an existing ID, but a second fish object is
                // never spawned for it.
                if (!FishInfoMgr.Instance.m_dictFishData.ContainsKey(fishData.dwFishID))
                {
                    FishInfoMgr.Instance.m_dictFishData.Add(fishData.dwFishID, fishData);
                }
                else
                {
                    FishInfoMgr.Instance.m_dictFishData[fishData.dwFishID] = fishData;
                }
                if (!FishInfoMgr.Instance.m_dictFishObj.ContainsKey(fishData.dwFishID))
                {
                    LoadFishRes(fishData);
                }
                else
                {
                    MyDebug.LogError("生成鱼，此鱼已经存在了， 鱼ID = " + fishData.dwFishID);
                }
            }, item.startTime / 1000.0f));
        }
    }

    private void LoadFishRes(CMD_Fish_Data fishData)
    {
        // Takes a pooled object by the type's resource ID and resets its transform under m_parent
        // before use.
        FishConfigData fishConfog = FishInfoMgr.Instance.m_dicConfogData[fishData.cbKind];

        Transform trans = GamePoolManager.Instance.GetFishInPool(fishConfog.m_fishResID.ToString());
        trans.SetParent(m_parent);
        GameObject go = trans.gameObject;
        trans.localPosition = Vector3.zero;
        trans.localRotation = Quaternion.Euler(Vector3.zero);
        trans.localScale = Vector3.one;
        go.SetActive(true);
        Fish fish = go.GetComponent<Fish>();
        // Pooled objects without a Fish component get one added.
        if (!fish)
        {
            fish = go.AddComponent<Fish>();
        }
        fish.InitPathData(fishData, FishInfoMgr.Instance.m_dicPathData[fishData.cbPathIndex]);
        // Registered after path setup; Add throws on a duplicate ID, which ProduceFish checks for
        // before calling.
        FishInfoMgr.Instance.m_dictFishObj.Add(fishData.dwFishID, fish);
    }


    void OnloaderOver(UnityEngine.Object obj, object data)
    {

    }

}
