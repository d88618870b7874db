/*
 * Keeps one Engine.SpawnPool per kind of pooled object (fish, bullets, nets, muzzle effects,
 * coins, coin numbers, effects, ripples, trails, critical labels, gun skills, empty objects) and
 * hands out and takes back their instances. Each Create* method builds a key
 * "<resID>_<(int)EPoolResType>", looks it up in the shared PoolTable dictionary, marks the entry
 * as existing and asks Engine.PrefabLoader to load its path. The matching OnLoad*Over callback
 * wraps the loaded prefab in a PrefabPool sized by the entry's m_count and registers it in the
 * right SpawnPool. Get* methods spawn by prefab name, some also scheduling their own return
 * through RecycleResToPool, which routes a Transform back to the pool for its type. CreatePool
 * must run before the other methods because it fills m_dictPoolTable and any null pool fields,
 * while fish prefabs load one at a time through a callback chain tracked by m_fishPoolState.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Scene component reached through the static Instance property, which finds it lazily instead of
/// registering it in Awake.
/// </summary>
public class GamePoolManager : MonoBehaviour
{
    /// <summary>
    /// Pool fields may be assigned in the Inspector; CreatePool only creates the ones still null,
    /// and ClearPool destroys and nulls all of them.
    /// </summary>
    public Engine.SpawnPool m_fishSpawnPool;
    public Engine.SpawnPool m_bulletSpawnPool;
    public Engine.SpawnPool m_netSpawnPool;
    public Engine.SpawnPool m_gunMouSpawnPool;
    public Engine.SpawnPool m_EmptyObjPool;
    public Engine.SpawnPool m_goldSpawnPool;
    public Engine.SpawnPool m_goldNumSpawnPool;
    public Engine.SpawnPool m_thunderSpawnPool;
    public Engine.SpawnPool m_SpecialSpawnPool;
     public Engine.SpawnPool m_bulletEfffectPool;
    public Engine.SpawnPool m_labCriticalPool;
    public Engine.SpawnPool m_ClickRippleSpawnPool;

    /// <summary>
    /// Template for CreateEmptyObj; that method renames it and changes its layer in place before
    /// pooling it.
    /// </summary>
    public GameObject EmptyObject = null;

    public Engine.SpawnPool m_GunSkillPool;//炮台技能

    /// <summary>
    /// Same dictionary object as DictMgr's table, keyed "&lt;resID&gt;_&lt;(int)EPoolResType&gt;",
    /// so resID 100 of type Coin is "100_2"; the m_isExist and m_count changes made here are seen
    /// through DictMgr as well.
    /// </summary>
    public Dictionary<string, PoolTable> m_dictPoolTable;
    public Dictionary<string, Transform> m_dictFishRes = new Dictionary<string, Transform>();

    private static GamePoolManager myInstance;

    /// <summary>
    /// Moves NONE to CREATEING in CreateFishPool, then to CANUSE once LoadFishRes passes the last
    /// fish id; ClearPool puts it back to NONE.
    /// </summary>
    public FishPoolState m_fishPoolState = FishPoolState.NONE;

    public static GamePoolManager Instance
    {
        get
        {
            // Searches the scene only while no instance is cached, so it returns null until a
            // GamePoolManager exists and then keeps returning the first one found.
            if (myInstance == null)
            {
                myInstance = FindObjectOfType(typeof(GamePoolManager)) as GamePoolManager;
            }

            return myInstance;
        }
    }

    /// <summary>
    /// 创建所有池子
    /// </summary>
    public void CreatePool()
    {
        // Any exception is logged and swallowed, so pools created before the throw stay in place
        // and the rest are skipped.
        try
        {
            // m_dictPoolTable is null until this runs, and every Create* and lifetime lookup
            // indexes it.
            m_dictPoolTable = DictMgr.Instance.m_dictPoolTable;

            if (m_fishSpawnPool == null)
            {
                m_fishSpawnPool = new Engine.SpawnPool();
            }
            if (m_bulletSpawnPool == null)
            {
                m_bulletSpawnPool = new Engine.SpawnPool();
            }
            if (m_netSpawnPool == null)
            {
                m_netSpawnPool = new Engine.SpawnPool();
            }
            if (m_gunMouSpawnPool == null)
            {
                m_gunMouSpawnPool = new Engine.SpawnPool();
            }
            if (m_EmptyObjPool == null)
            {
                m_EmptyObjPool = new Engine.SpawnPool();
            }
            if (m_goldSpawnPool == null)
            {
                m_goldSpawnPool = new Engine.SpawnPool();
            }
            if (m_goldNumSpawnPool == null)
            {
                m_goldNumSpawnPool = new Engine.SpawnPool();
            }
            if (m_thunderSpawnPool == null)
            {
                m_thunderSpawnPool = new Engine.SpawnPool();
            }
            if (m_SpecialSpawnPool == null)
            {
                m_SpecialSpawnPool = new Engine.SpawnPool();
            }
                if (m_bulletEfffectPool==null)
                {
                    m_bulletEfffectPool = new Engine.SpawnPool();
                }
                if(m_labCriticalPool==null)
                {
                    m_labCriticalPool = new Engine.SpawnPool();
                }

                if (m_ClickRippleSpawnPool == null)
                {
                    m_ClickRippleSpawnPool = new Engine.SpawnPool();
                }

                if (m_GunSkillPool == null)
                {
                    m_GunSkillPool = new Engine.SpawnPool();
                }

            //创建金币和银币池和大量金币银币特效
            CreateGoldPool(100, 1);
            // Coin 100 and coin numbers 100 to 103 are requested with preload 1, which overwrites
            // those entries' m_count with 1 before loading, for example keys "100_5" to "103_5"
            // for the numbers.
            CreateGoldNumPool(100, 1);
            CreateGoldNumPool(101, 1);
            CreateGoldNumPool(102, 1);
            CreateGoldNumPool(103, 1);

            //特效
            CreateSpecialPool(new int[] { 100, 101, 102, 103, 104, 105, 106 });
            //创建鱼池子放在金币创建之下 ，防止同帧创建金币会导致池子不存在的情况
            CreateFishPool();
        }
        catch (Exception ex)
        {
            // Logged with the full exception text so the failing pool can be traced.
            MyDebug.LogError("CreatePool error" + ex.ToString());
        }
    }

    /// <summary>
    /// 回收所有对象
    /// </summary>
    public void DespawnAll()
    {
        // Calls DespawnUnUse on all thirteen pools; every field must be non-null, so after
        // ClearPool this only works once CreatePool has run again.
        m_fishSpawnPool.DespawnUnUse();
        m_bulletSpawnPool.DespawnUnUse();
        m_netSpawnPool.DespawnUnUse();
        m_gunMouSpawnPool.DespawnUnUse();
        m_EmptyObjPool.DespawnUnUse();
        m_goldSpawnPool.DespawnUnUse();
        m_goldNumSpawnPool.DespawnUnUse();
        m_thunderSpawnPool.DespawnUnUse();
        m_SpecialSpawnPool.DespawnUnUse();
        m_bulletEfffectPool.DespawnUnUse();
        m_labCriticalPool.DespawnUnUse();
        m_ClickRippleSpawnPool.DespawnUnUse();
        m_GunSkillPool.DespawnUnUse();
    }

    /// <summary>
    /// 清空缓存池
    /// </summary>
    public void ClearPool()
    {   //销毁每个池子
        // Each pool is destroyed and its field nulled, which lets a later CreatePool rebuild them
        // through its null checks.
        Destroy(m_fishSpawnPool);
        m_fishSpawnPool = null;
        Destroy(m_bulletSpawnPool);
        m_bulletSpawnPool = null;
        Destroy(m_netSpawnPool);
        m_netSpawnPool = null;
        Destroy(m_gunMouSpawnPool);
        m_gunMouSpawnPool = null;
        Destroy(m_EmptyObjPool);
        m_EmptyObjPool = null;
        Destroy(m_goldSpawnPool);
        m_goldSpawnPool = null;
        Destroy(m_goldNumSpawnPool);
        m_goldNumSpawnPool = null;
        Destroy(m_thunderSpawnPool);
        m_thunderSpawnPool = null;
        Destroy(m_SpecialSpawnPool);
        m_SpecialSpawnPool = null;
        Destroy(m_bulletEfffectPool);
        m_bulletEfffectPool = null;
        Destroy(m_labCriticalPool);
        m_labCriticalPool = null;
        Destroy(m_ClickRippleSpawnPool);
        m_ClickRippleSpawnPool = null;
        Destroy(m_GunSkillPool);
        m_GunSkillPool = null;

        // Clearing m_isExist on every entry lets the Create* methods load those prefabs again
        // after the pools are rebuilt.
        foreach (string str in m_dictPoolTable.Keys)
        {
            m_dictPoolTable[str].m_isExist = false;
        }

        // Resetting the state lets CreateFishPool start the fish load chain again.
        m_fishPoolState = FishPoolState.NONE;
    }


    /// <summary>
    /// 创建炮口参数
    /// </summary>
    /// <param name="resID"></param>
    /// <param name="preloadAmount"></param>
    public void CreateGunMouPool(int resID, int preloadAmount = 0)
    {
        // For example resID 3 gives key "3_4" because GunMos is 4.
        string key = resID.ToString() + "_" + (int)EPoolResType.GunMos;
        if (m_dictPoolTable.ContainsKey(key))
        {
            // The flag is set before the asynchronous load finishes, so a second request for the
            // same id, even while the first is still loading, does nothing.
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                // A preloadAmount of 0 or less keeps the count from the table; a positive one
                // replaces it in the shared entry.
                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }

                // The PoolTable entry is passed as callback data so the callback can read m_count
                // and store the new PrefabPool back on it.
                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadGunMouOver, m_dictPoolTable[key]);
            }
        }
        else
        {
            MyDebug.LogError("未找到此ID的炮口特效，ID = " + resID);
        }
    }
    /// <summary>
    /// A null load result registers nothing, and m_isExist stays true, so CreateGunMouPool will not
    /// request that prefab again until ClearPool.
    /// </summary>
    private void OnLoadGunMouOver(UnityEngine.Object obj, object data)
    {
        if (obj != null)
        {
            GameObject go = (GameObject)obj;
            Transform tran = go.transform;
            // The layer is set on the loaded prefab itself, so instances the pool makes from it
            // carry the "Special" layer.
            go.layer = LayerMask.NameToLayer("Special");

            PoolTable pt = (PoolTable)data;
            Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
            pt.m_prefab = tempPool;
            // Uses the entry's m_count, which CreateGunMouPool may have just overwritten.
            tempPool.preloadAmount = pt.m_count;

            tempPool._logMessages = false;
            m_gunMouSpawnPool.CreatePrefabPool(tempPool);
        }
    }
    /// <summary>
    /// Spawns "paokou_&lt;id&gt;" and at once schedules its return after the entry's m_lifeTime, so
    /// callers do not recycle it themselves; a missing key makes the dictionary indexer throw.
    /// </summary>
    public Transform GetGunMouInPool(int _id)
    {
        
        Transform tran = m_gunMouSpawnPool.Spawn("paokou_" + _id);

        string key = _id.ToString() + "_" + (int)EPoolResType.GunMos;
        RecycleResToPool(EPoolResType.GunMos, tran, m_dictPoolTable[key].m_lifeTime);
        return tran;
    }

    /// <summary>
    /// Does nothing when no EmptyObject template is assigned; otherwise preloads 10 instances
    /// unless told otherwise.
    /// </summary>
    public void CreateEmptyObj(int preloadAmount=10)
    {
        if (EmptyObject == null) { return; }

        // GetEmptyObj spawns by this exact name, so the two strings must match.
        EmptyObject.name = "GunMos";
        Transform tran = EmptyObject.transform;
        EmptyObject.layer = LayerMask.NameToLayer("Special");

        Engine.PrefabPool tempPool =new Engine.PrefabPool(tran);
        tempPool.preloadAmount = preloadAmount;
        tempPool._logMessages = false;
        m_EmptyObjPool.CreatePrefabPool(tempPool);
     }
    public Transform GetEmptyObj()
    {
        Transform tran = m_EmptyObjPool.Spawn("GunMos");
        // Returned automatically after 1.2 seconds through the GunMosEmpty case, which reparents
        // it under m_EmptyObjPool.
        RecycleResToPool(EPoolResType.GunMosEmpty, tran, 1.2f);
        return tran;
    }
    

    /// <summary>
    /// 创建网参数
    /// </summary>
    /// <param name="resID"></param>
    /// <param name="preloadAmount"></param>
    public void CreateNetPool(int resID, int preloadAmount = 0)
    {
        // Unlike the other Create* methods, an unknown net id is ignored without a log entry.
        string key = resID.ToString() + "_" + (int)EPoolResType.Net;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }

                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadNetOver, m_dictPoolTable[key]);
            }
        }
    }
    private void OnLoadNetOver(UnityEngine.Object obj, object data)
    {
        if (obj != null)
        {
            GameObject go = (GameObject)obj;
            Transform tran = go.transform;
            // Nets go on the "Model" layer, the same as fish, rather than the effect layers.
            go.layer = LayerMask.NameToLayer("Model");

            Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
            PoolTable pt = (PoolTable)data;
            pt.m_prefab = tempPool;
            tempPool.preloadAmount = pt.m_count;

            tempPool._logMessages = false;
            m_netSpawnPool.CreatePrefabPool(tempPool);
        }
    }
    public Transform GetNetInPool(int _id)
    {

        // Spawns "shouji_<id>" and schedules its return after a fixed 0.8 seconds instead of a
        // table lifetime.
        Transform tran = m_netSpawnPool.Spawn("shouji_" + _id);
        RecycleResToPool(EPoolResType.Net, tran, 0.8f);
        return tran;
    }

    /// <summary>
    /// 创建子弹参数
    /// </summary>
    /// <param name="resID"></param>
    /// <param name="preloadAmount"></param>
    public void CreateBulletPool(int resID, int preloadAmount = 0)
    {
        string key = resID.ToString() + "_" + (int)EPoolResType.Bullet;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }
                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadBulletOver, m_dictPoolTable[key]);
            }
        }
        else
        {
             MyDebug.LogError("未找到此ID的子弹特效，ID = " + resID);
        }
    }
    private void OnLoadBulletOver(UnityEngine.Object obj, object data)
    {
        if (obj != null)
        {
            GameObject go = (GameObject)obj;
            Transform tran = go.transform;
            go.layer = LayerMask.NameToLayer("Bullet");

            PoolTable pt = (PoolTable)data;
            Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
            pt.m_prefab = tempPool;
            tempPool.preloadAmount = pt.m_count;

            tempPool._logMessages = false;
            m_bulletSpawnPool.CreatePrefabPool(tempPool);
        }
    }
    /// <summary>
    /// Returns null while no prefab named "zidan_&lt;id&gt;" is registered, for example before
    /// OnLoadBulletOver has run; bullets are not recycled automatically, so callers return them
    /// with EPoolResType.Bullet.
    /// </summary>
    public Transform GetBulletInPool(int id)
    {
        string key = "zidan_" + id;
        if (!m_bulletSpawnPool.prefabs.ContainsKey(key))
        {
            return null;
        }
        
        return m_bulletSpawnPool.Spawn(key);
    }
  
    /// <summary>
    /// 创建金币参数
    /// </summary>
    /// <param name="resID">货币ID</param>
    /// <param name="preloadAmount">预加载数量</param>
    public void CreateGoldPool(int resID, int preloadAmount = 0)
    {
        // For example resID 100 gives key "100_2".
        string key = resID.ToString() + "_" + (int)EPoolResType.Coin;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount;  }

                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadGoldOver, m_dictPoolTable[key]);
            }
        }
        else
        {
            MyDebug.LogError("未找到此ID的金币特效，ID = " + resID);
        }
    }
   
    private void OnLoadGoldOver(UnityEngine.Object obj, object data)
    {
        GameObject go = (GameObject)obj;
        Transform tran = go.transform;
        // Coins are pooled on the "UI" layer.
        go.layer = LayerMask.NameToLayer("UI");

        PoolTable pt = (PoolTable)data;
        Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
        pt.m_prefab = tempPool;
        tempPool.preloadAmount = pt.m_count;

        tempPool._logMessages = false;
        m_goldSpawnPool.CreatePrefabPool(tempPool);
    }

    /// <summary>
    /// 创建金币数字参数
    /// </summary>
    /// <param name="resID"></param>
    /// <param name="preloadAmount"></param>
    public void CreateGoldNumPool(int resID, int preloadAmount = 0)
    {
        // Coin-number keys end in "_5", for example "101_5".
        string key = resID.ToString() + "_" + (int)EPoolResType.CoinNum;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }

                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadGoldNumOver, m_dictPoolTable[key]);
            }
        }
        else
        {
            MyDebug.LogError("未找到此ID的金币特效，ID = " + resID);
        }
    }

    private void OnLoadGoldNumOver(UnityEngine.Object obj, object data)
    {
        GameObject go = (GameObject)obj;
        // No layer is set here, so coin numbers keep the layer of their prefab.
        Transform tran = go.transform;

        PoolTable pt = (PoolTable)data;
        Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
        pt.m_prefab = tempPool;
        tempPool.preloadAmount = pt.m_count;

        tempPool._logMessages = false;
        m_goldNumSpawnPool.CreatePrefabPool(tempPool);
    }

    /// <summary>
    /// 获取金币数字
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public Transform GetGoldNumInPool(int _id)
    {
        // Spawns "CoinNum_<id>" with no scheduled return; callers recycle it with
        // EPoolResType.CoinNum.
        return m_goldNumSpawnPool.Spawn("CoinNum_" + _id);
    }

    #region 只引用管理器回收 禁止调用Despawn方法
    /// <summary>
    /// 回收特效
    /// </summary>
    /// <param name="type">回收类型</param>
    /// <param name="tran">回收对象</param>
    /// <param name="time">时间</param>
    /// <param name="parent">备用 不需要的时候可以传空 在回收池不为空并且引用存在的状态下要求回收前做一次初始化父节点 </param>
    public void RecycleResToPool(EPoolResType type, Transform tran, float time=0, Transform parent = null)
    {
        // time is the delay in seconds passed to Despawn, 0 by default; types without a case here,
        // such as Thunder, return without despawning anything.
        switch (type)
        {
            case EPoolResType.Bullet:
                m_bulletSpawnPool.Despawn(tran, time);
                break;
            case EPoolResType.Coin:
                m_goldSpawnPool.Despawn(tran, time);
                break;

            case EPoolResType.GunMos:
                // Muzzle effects are reparented under their pool's own transform when they go
                // back.
                m_gunMouSpawnPool.Despawn(tran,time, m_gunMouSpawnPool.transform);
                break;
            case EPoolResType.GunMosEmpty:
                m_EmptyObjPool.Despawn(tran, time, m_EmptyObjPool.transform);
                break;
            case EPoolResType.Net:
                m_netSpawnPool.Despawn(tran, time);
                break;
            case EPoolResType.CoinNum:
                m_goldNumSpawnPool.Despawn(tran, time);
                break;

            case EPoolResType.Special:
                m_SpecialSpawnPool.Despawn(tran, time);
                break;

            case EPoolResType.Ripple:
                m_ClickRippleSpawnPool.Despawn(tran, time);
                break;

            case EPoolResType.BulletEffect:
                m_bulletEfffectPool.Despawn(tran, time);
                break;

            case EPoolResType.LabCritical:
                m_labCriticalPool.Despawn(tran, time);
                break;
            case EPoolResType.GunSkill:
                m_GunSkillPool.Despawn(tran, time);
                break;

            // Fish go back under the given parent when one is passed, otherwise with the pool's
            // default Despawn.
            case EPoolResType.Fish: //注意：鱼类回收需要父节点 ，如果没有则可为空 在回收池不为空并且引用存在的状态下要求回收前做一次初始化父节点
                if (parent != null)
                    m_fishSpawnPool.Despawn(tran, time, parent);
                else
                    m_fishSpawnPool.Despawn(tran, time);

                break;
        }
    }
    /// <summary>
    /// 回收的第二个重载，使用该重载传入id即可回收，使用id定位需要回收的特效类型
    /// </summary>
    /// <param name="type">特效类型</param>
    /// <param name="tran">需要回收特效</param>
    /// <param name="id">所属id</param>
    public void RecycleResToPool(EPoolResType type, Transform tran, int id)
    {
        // Builds the same key format as the Create* methods, for example Coin with id 100 gives
        // "100_2", and uses that entry's m_lifeTime as the delay; an int argument binds to this
        // overload instead of the float-delay one, so write 5f for a five-second delay.
        string str = string.Format("{0}_{1}", id, (int)type);

        if (m_dictPoolTable.ContainsKey(str))
        {
            RecycleResToPool(type, tran, m_dictPoolTable[str].m_lifeTime);
        }
        else
        {
            MyDebug.LogError("没有找到：" + str);
        }
    }
    /// <summary>
    /// 回收的第三个重载，使用该重载传入key即可回收，使用key定位需要回收的特效类型
    /// </summary>
    /// <param name="type">特效类型</param>
    /// <param name="tran">需要回收特效</param>
    /// <param name="key">所属type + idkey 的标识</param>
    public void RecycleResToPool(EPoolResType type, Transform tran, string key)
    {
        // key must already be in "<resID>_<type>" form; an unknown key is only logged and the
        // Transform is not despawned.
        if (m_dictPoolTable.ContainsKey(key))
        {
            RecycleResToPool(type, tran, m_dictPoolTable[key].m_lifeTime);
        }
        else
        {
            MyDebug.LogError("没有找到：" + key);
        }
    }
    #endregion
    //-------------------------------技能特效1------------------------------------

    public void CreateSpecialPool(int[] specialIDs)
    {
        // Each id uses the count stored in its table entry; unknown ids are logged and the loop
        // goes on to the next one.
        for (int i = 0, len = specialIDs.Length; i < len; ++i)
        {
            string key = specialIDs[i].ToString() + "_" + (int)EPoolResType.Special;
            if (m_dictPoolTable.ContainsKey(key))
            {
                if (!m_dictPoolTable[key].m_isExist)
                {
                    m_dictPoolTable[key].m_isExist = true;

                    Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadSpecialOver, m_dictPoolTable[key]);
                }
            }
            else
            {
                MyDebug.LogError("未找到此ID的特效，ID = " + specialIDs[i]);
            }
        }
    }

    private void OnLoadSpecialOver(UnityEngine.Object obj, object data)
    {
        if (obj != null)
        {
            GameObject go = (GameObject)obj;
            Transform tran = go.transform;

            PoolTable pt = (PoolTable)data;
            Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
            pt.m_prefab = tempPool;
            tempPool.preloadAmount = pt.m_count;
            tempPool._logMessages = false;
            // Registered in m_SpecialSpawnPool under the prefab's name, which
            // GetSpecialInPool(string) must match.
            m_SpecialSpawnPool.CreatePrefabPool(tempPool);
        }
    }
    /// <summary>
    /// Always spawns "blast_boss_fullscreen"; the id argument does not change which prefab is
    /// returned.
    /// </summary>
    public Transform GetSpecialInPool(int id)
    {
        return m_SpecialSpawnPool.Spawn("blast_boss_fullscreen");

    }
    public Transform GetSpecialInPool(string name)
    {

        return m_SpecialSpawnPool.Spawn(name);

    }

    //-----------------------点击屏幕波纹-----------------------

    /// <summary>
    /// 创建点击波纹
    /// </summary>
    public void CreateRipplePool()
    {
        // The ripple pool always uses resID 101, giving key "101_7".
        string key = 101.ToString() + "_" + (int)EPoolResType.Ripple;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                var preloadAmount = m_dictPoolTable[key].m_count;

                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }



                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadRippleOver, m_dictPoolTable[key]);
            }
            else
            {
                // Unlike the other Create* methods, a repeat request is logged here.
                MyDebug.LogError("此对象的池子已经存在，ID = " + 101);
            }
        }
        else
        {
            MyDebug.LogError("未找到此ID的网特效，ID = " + 101);
        }
    }

    private void OnLoadRippleOver(UnityEngine.Object obj, object data)
    {
        if (obj != null)
        {
            GameObject go = (GameObject)obj;
            Transform tran = go.transform;
            // Ripples go on the "Special" layer, like muzzle effects.
            go.layer = LayerMask.NameToLayer("Special");

            Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
            PoolTable pt = (PoolTable)data;
            pt.m_prefab = tempPool;

            tempPool.preloadAmount = pt.m_count;
           
            
            tempPool._logMessages = false;
            m_ClickRippleSpawnPool.CreatePrefabPool(tempPool);
        }
    }
    public Transform GetRippleInPool()
    {
        // Spawns "DianJi" with no scheduled return; callers recycle it with EPoolResType.Ripple.
        return m_ClickRippleSpawnPool.Spawn("DianJi");
    }

    #region 普通鱼创建


    /// <summary>
    /// Only runs from NONE, so repeated calls while loading or after loading are ignored until
    /// ClearPool resets the state.
    /// </summary>
    public void CreateFishPool()
    {
        //创建所有的鱼池
        if (m_fishPoolState == FishPoolState.NONE)
        {
            m_fishPoolState = FishPoolState.CREATEING;
            LoadFishRes(-2);
        }
    }

    /// <summary>
    /// Indexes -2 and -1 load "Fish_King" and "Fish_CYGJ", then 0 to Count-1 load "Fish_" plus each
    /// id in FishInfoMgr's list; with three ids it makes five loads, and index 3 sets CANUSE.
    /// </summary>
    private void LoadFishRes(int index)
    {
        // Stops the chain once loading has finished, so a late callback cannot start another load.
        if (m_fishPoolState == FishPoolState.CANUSE)
        {
            return;
        }

        // Reaching the end of the id list is the only place that marks the fish pools usable.
        if (index >= FishInfoMgr.Instance.m_listFishResId.Count)
        {
            m_fishPoolState = FishPoolState.CANUSE;
            return;
        }

        if (index < -2)
            index++;
        if (index == -2)
        {
            Engine.PrefabLoader.LoadPrefab(LoadManager.PATH_PREFAB_FISH + "Fish_King", OnLoadFishResOver, index);
        }
        else if (index == -1)
        {
            Engine.PrefabLoader.LoadPrefab(LoadManager.PATH_PREFAB_FISH + "Fish_CYGJ", OnLoadFishResOver, index);
        }
        else
        {
            Engine.PrefabLoader.LoadPrefab(LoadManager.PATH_PREFAB_FISH + "Fish_" + FishInfoMgr.Instance.m_listFishResId[index], OnLoadFishResOver, index);
        }
    }

    /// <summary>
    /// The load index travels as callback data, and the next load starts only from here, so fish
    /// prefabs load strictly one after another.
    /// </summary>
    private void OnLoadFishResOver(UnityEngine.Object obj, object data)
    {
        int index = (int)data;
        GameObject go = (GameObject)obj;
        // A failed load is skipped but the chain still moves on, so one missing prefab does not
        // stop the others.
        if (go != null)
        {
            go.SetActive(true);
            go.layer = LayerMask.NameToLayer("Model");
            Engine.PrefabPool tempPool = new Engine.PrefabPool(go.transform);
            // Fish pools use fixed settings instead of the table: one preloaded instance, and
            // despawned copies above five are culled.
            tempPool.cullDespawned = true;
            tempPool.cullAbove = 5;
            tempPool.preloadAmount = 1;
            tempPool._logMessages = false;
            m_fishSpawnPool.CreatePrefabPool(tempPool);
        }

        index++;
        LoadFishRes(index);
    }

    /// <summary>
    /// 获取鱼
    /// </summary>
    /// <param name="fishResID"></param>
    /// <returns></returns>
    public Transform GetFishInPool(string fishResID)
    {
        // The name must match a loaded fish prefab, for example id "7" spawns "Fish_7"; fish are
        // not recycled automatically.
        string key = "Fish_" + fishResID;

        return m_fishSpawnPool.Spawn(key);
    }

    /// <summary>
    /// 炮台技能
    /// </summary>
    /// <param name="specialIDs"></param>
    public void CreateGunSkillPool(int[] specialIDs)
    {
        // Each id is passed on with preloadAmount 0, so every entry keeps its table count.
        for (int i = 0, len = specialIDs.Length; i < len; ++i)
        {
            CreateGunSkillPool(specialIDs[i]);
        }
    }

    public void CreateGunSkillPool(int resID, int preloadAmount = 0)
    {
        string key = resID.ToString() + "_" + (int)EPoolResType.GunSkill;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }

                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadGunSkillOver, m_dictPoolTable[key]);
            }
        }
        else
        {
            MyDebug.LogError("未找到此ID的金币特效，ID = " + resID);
        }
    }

    private void OnLoadGunSkillOver(UnityEngine.Object obj, object data)
    {
        GameObject go = (GameObject)obj;
        Transform tran = go.transform;
        // Gun skill effects are pooled on the "UI" layer, like coins.
        go.layer = LayerMask.NameToLayer("UI");

        PoolTable pt = (PoolTable)data;
        Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
        pt.m_prefab = tempPool;
        tempPool.preloadAmount = pt.m_count;

        tempPool._logMessages = false;
        m_GunSkillPool.CreatePrefabPool(tempPool);
    }

    /// <summary>
    /// 获取炮台技能特效
    /// </summary>
    /// <param name="name"></param>
    /// <param name="_id"></param>
    /// <returns></returns>
    public Transform GetGunSkillInPool(string name, int _id)
    {
        string key = _id.ToString() + "_" + (int)EPoolResType.GunSkill;
        // Spawns by name but takes the lifetime from the "<_id>_20" entry, so name and _id must
        // refer to the same resource; the effect is returned automatically after that lifetime.
        Transform tran = m_GunSkillPool.Spawn(name);
        RecycleResToPool(EPoolResType.GunSkill, tran, m_dictPoolTable[key].m_lifeTime);
        return tran;
    }

    /// <summary>
    /// 创建拖尾参数
    /// </summary>
    /// <param name="resID"></param>
    /// <param name="preloadAmount"></param>
    public void CreateBulletEffectPool(int resID, int preloadAmount = 0)
    {
        // Trail keys end in "_9", for example "5_9".
        string key = resID.ToString() + "_" + (int)EPoolResType.BulletEffect;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }
                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadBuuletOver, m_dictPoolTable[key]);
            }
        }
        else
        {
           MyDebug.LogError("未找到此ID的金币特效，ID = " + resID);
        }
    }

    /// <summary>
    /// Registers the loaded trail prefab in m_bulletEfffectPool under its prefab name.
    /// </summary>
    private void OnLoadBuuletOver(UnityEngine.Object obj, object data)
    {
        GameObject go = (GameObject)obj;
        Transform tran = go.transform;

        PoolTable pt = (PoolTable)data;
        Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
        pt.m_prefab = tempPool;
        tempPool.preloadAmount = pt.m_count;

        tempPool._logMessages = false;
        m_bulletEfffectPool.CreatePrefabPool(tempPool);
    }
    public Transform GetBulletEffectInPool(int id)
    {
        // Returns null while no prefab named "BoomerangEffect_<id>" is registered; no return is
        // scheduled, so callers recycle with EPoolResType.BulletEffect.
        string key = "BoomerangEffect_" + id;
        if (!m_bulletEfffectPool.prefabs.ContainsKey(key))
        {
            return null;
        }
        return m_bulletEfffectPool.Spawn(key);
    }

    /// <summary>
    /// 计算暴击的数字资源池
    /// </summary>
    /// <param name="resID"></param>
    /// <param name="preloadAmount"></param>
    public void CreateLabCriticalPool(int resID, int preloadAmount = 0)
    {
        // Critical-label keys end in "_10", for example "1_10".
        string key = resID.ToString() + "_" + (int)EPoolResType.LabCritical;
        if (m_dictPoolTable.ContainsKey(key))
        {
            if (!m_dictPoolTable[key].m_isExist)
            {
                m_dictPoolTable[key].m_isExist = true;

                if (preloadAmount > 0) { m_dictPoolTable[key].m_count = preloadAmount; }

                Engine.PrefabLoader.LoadPrefab(m_dictPoolTable[key].m_path, OnLoadLabCriticalOver, m_dictPoolTable[key]);
            }
        }
        else
        {
            MyDebug.LogError("未找到此ID的爆击数字特效，ID = " + resID);
        }
    }

    private void OnLoadLabCriticalOver(UnityEngine.Object obj, object data)
    {
        GameObject go = (GameObject)obj;
        Transform tran = go.transform;

        PoolTable pt = (PoolTable)data;
        Engine.PrefabPool tempPool = new Engine.PrefabPool(tran);
        pt.m_prefab = tempPool;
        tempPool.preloadAmount = pt.m_count;

        tempPool._logMessages = false;
        m_labCriticalPool.CreatePrefabPool(tempPool);
    }

    public Transform GetLabCriticalInPool(int id)
    {
        // Returns null while no prefab named "Label_Critical_<id>" is registered; callers recycle
        // with EPoolResType.LabCritical.
        string key = "Label_Critical_" + id;
        if (!m_labCriticalPool.prefabs.ContainsKey(key))
        {
            return null;
        }
        return m_labCriticalPool.Spawn(key);
    }
    #endregion
}

/// <summary>
/// The integer values make up the second half of every PoolTable key, so changing a value changes
/// the keys built here and they no longer match the table's entries.
/// </summary>
public enum EPoolResType
{
    Fish = 0,       //鱼类
    Bullet = 1,     //子弹
    Coin = 2,       //银币
    Net = 3,        //渔网
    GunMos = 4,     //炮口特效
    CoinNum = 5,    //银币数量
    Special = 6,    //特效
    Ripple = 7,//点击波纹
    Thunder = 8,     //电特效-子弹发生闪电
    BulletEffect = 9, //拖尾
    LabCritical = 10, //暴击数字
    GunMosEmpty = 11,
    GunSkill = 20,//常规技能
}

/// <summary>
/// Load state of the fish pools only; the other pools track loading per entry through
/// PoolTable.m_isExist.
/// </summary>
public enum FishPoolState
{
    NONE,
    CREATEING,
    CANUSE
}
