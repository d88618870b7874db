/*
 * Lazily created singleton that hands out and takes back pooled coin transforms from
 * GamePoolManager's gold pool, and launches the drop effects. PlayCoinEffect spawns a capped
 * number of coins at a position and gives each a random scatter point plus the seat target from
 * GetPlayerPos. CoinAnim returns each coin through RemoveCoin when it lands. PlayCoinNumAni shows
 * the floating win number, choosing the pool entry by whether the seat is the local player's.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using Engine;


public class CoinMgr
{

    static CoinMgr m_instance;

    public static CoinMgr Instance
    {
        get {
            if (m_instance == null)
            {
                m_instance = new CoinMgr();
            }
            return m_instance;
        }
    }
    //用来存储每个角度用多少个金币生成了
    private int[] userCoinGroupFlags = new int[4];

    //保存每个key的生成指针
    private Dictionary<int /*key*/, List<Transform>> dicCoinGroupObjList = new Dictionary<int, List<Transform>>();

    //金币的大小
    private float m_CoinSize = 7.0f;
    //金币的最小间隔
    private float m_minRange = 160.0f;

    private Engine.SpawnPool coinPool;

    public void Clear()
    {
        dicCoinGroupObjList.Clear();
    }

    /// <summary>
    /// 得到一个金币
    /// </summary>
    /// <returns></returns>
    public Transform GetCoin(Transform parent, bool is_diamond = false)
    {
        // With no gold pool this returns null, and callers must handle that.
        if (GamePoolManager.Instance.m_goldSpawnPool != null)
        {
            Transform coinTrans;

            if (is_diamond)
            {
                coinTrans = GamePoolManager.Instance.m_goldSpawnPool.Spawn("Diamond_101", Vector3.zero, Quaternion.identity, parent);
            }
            else
            {
                coinTrans = GamePoolManager.Instance.m_goldSpawnPool.Spawn("Coin_100", Vector3.zero, Quaternion.identity, parent);
            }
            // The spawned coin is parked at x = 10000 until the caller sets its real position.
            coinTrans.localPosition = new Vector3(10000f, 0, 0);
            return coinTrans;
        }
       
        return null;
    }

    public void RemoveCoin(Transform coinObj)
    {
        // Skipped when the pool is gone, leaving the transform as it is.
        if (GamePoolManager.Instance.m_goldSpawnPool != null)
        {
            GamePoolManager.Instance.m_goldSpawnPool.Despawn(coinObj);
        }
    }

    /// <summary>
    /// 生成落金币
    /// </summary>
    /// <param name="wMultiple">倍数</param>
    /// <param name="fishPos">落金币坐标</param>
    /// <param name="chairId">落入的位置</param>
    public void PlayCoinEffect(int wMultiple, Vector3 fishPos, int chairId, Vector2 coinRange, bool isWukong = false)
    {
        // chairId is cast straight to the seat enum; an unmatched value falls to GetPlayerPos's
        // default and yields Vector3.zero as the target.
        GAME_PLAYER_PIVOT player_pivot = (GAME_PLAYER_PIVOT)chairId;
        Vector3 m_coinTargetPos = GetPlayerPos(player_pivot);

        //悟空倍数特殊处理，最多20个金币，其余最多10个
        int _coin_num = isWukong ? Mathf.Min(wMultiple, 20) : Mathf.Min(wMultiple, 10);

        // Scatter points fall inside a coinRange-sized rectangle centred on the drop position,
        // e.g. a drop at (0,0) with range (200,100) gives x in [-100,100] and y in [-50,50].
        float x_start = fishPos.x - coinRange.x * 0.5f;
        float x_end = fishPos.x + coinRange.x * 0.5f;

        float y_start = fishPos.y - coinRange.y * 0.5f;
        float y_end = fishPos.y + coinRange.y * 0.5f;

        for (int i = 0; i < _coin_num; i++)
        {
            Vector3 desPos = new Vector3(UnityEngine.Random.Range(x_start, x_end), UnityEngine.Random.Range(y_start, y_end), 0);
            // Always requests plain coins, never diamonds.
            Transform obj = CoinMgr.Instance.GetCoin(GameMainView.Instance.m_coinParentTran, false);

            if (obj == null)
            {
                // A failed spawn ends the loop, so the remaining coins for this drop are not
                // created.
                return;
            }
            obj.localScale = Vector3.one;
            obj.localEulerAngles = Vector3.zero;
    
            //此坐标时鱼id对应的坐标
            obj.localPosition = fishPos;

            CoinAnim coinAnim = obj.GetComponent<CoinAnim>();
            if (coinAnim != null)
            {
                // The scatter distance sets the jump duration inside CoinAnim.
                float dis = Vector2.Distance(desPos, fishPos);
                coinAnim.StartCoinAnimation(desPos, m_coinTargetPos, dis);
            }
        }
    }

    /// <summary>
    /// 跟位置找到玩家坐标
    /// </summary>
    /// <param name="playPivot"></param>
    /// <returns></returns>
    public Vector3 GetPlayerPos(GAME_PLAYER_PIVOT playPivot)
    {
        switch (playPivot)
        {
            case GAME_PLAYER_PIVOT.TopLeft:
                // Seat targets are fixed local positions: the left seats sit at x = -610 and the
                // right at 480, while the tip positions below are symmetric at ±515.
                return new Vector3(-610, 305, 0);
            case GAME_PLAYER_PIVOT.TopRight:
                return new Vector3(480, 305, 0);
            case GAME_PLAYER_PIVOT.BottomLeft:
                return new Vector3(-610, -305, 0);
            case GAME_PLAYER_PIVOT.BottomRight:
                return new Vector3(480, -305,0);
            default:
                MyDebug.LogError("玩家坐标错误");
                return Vector3.zero;
        }
    }
    public Vector3 GetPlayerDuoTipPos(GAME_PLAYER_PIVOT playPivot)
    {
        switch (playPivot)
        {
            case GAME_PLAYER_PIVOT.TopLeft:
                return new Vector3(-515, 250, 0);
            case GAME_PLAYER_PIVOT.TopRight:
                return new Vector3(515, 250, 0);
            case GAME_PLAYER_PIVOT.BottomLeft:
                return new Vector3(-515, -250, 0);
            case GAME_PLAYER_PIVOT.BottomRight:
                return new Vector3(515, -250, 0);
            default:
                MyDebug.LogError("玩家坐标错误");
                return Vector3.zero;
        }
    }

    public void PlayCoinNumAni(int coinNum, Vector3 pos, int chairId, bool needcritical = false, float scale = 1f, bool isBoss = false, int gunId = 0)
    {
        // A zero amount shows no number at all.
        if (coinNum == 0)
        {
            return;
        }

        Transform coinObj = null;

        if (UserInfoMgr.Instance.IsMyself(((short)chairId)))
        {
            // Pool id 102 is used for the local player's seat and 103 for every other seat.
            coinObj = GamePoolManager.Instance.GetGoldNumInPool(102);
        }
        else
        {
            coinObj = GamePoolManager.Instance.GetGoldNumInPool(103);
        }
       
        coinObj.GetComponent<CoinNumAnim>().Init(pos, coinNum, needcritical, scale, gunId);
    }
}
