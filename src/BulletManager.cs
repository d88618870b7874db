/*
 * Tracks the live bullets of each seat (chairId), taking them from a pool, placing them under the
 * game's bullet parent, giving each a running id, and handing them back to the pool. GetBullet
 * adds each new bullet to its seat's list, RecycleBullet removes it and despawns it, and
 * PlayerLeave recycles a whole seat. A seat holding 22 bullets gets no more. Init must run before
 * GetBullet so bullets get the right layer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Util;
using DG.Tweening;

public class BulletManager  
{
    /// <summary>
    /// Maps a seat id to its active bullets; a seat's entry stays, possibly empty, after its
    /// bullets are recycled, and only Clear removes keys.
    /// </summary>
    private Dictionary<int, List<Bullet>> bulletDic = new Dictionary<int, List<Bullet>>();

    private int m_bulletSoleId = 0;

    /// <summary>
    /// Source of bullet ids; Init resets it, so ids restart from 0.
    /// </summary>
    private int m_bulletInd = 0;

    static BulletManager myInstance;

    private int m_bulletLayer;

    /// <summary>
    /// Built on first access; there is no other construction path.
    /// </summary>
    public static  BulletManager Instance
    {
        get
        {
            if (myInstance == null)
            {
                myInstance = new BulletManager();
            }
            return myInstance;
        }
    }


    public void Init()
    {
        m_bulletLayer = LayerMask.NameToLayer("Bullet");
        m_bulletInd = 0;
    }

    public void Clear()
    {
        // Only drops the tracking lists; bullets already out of the pool are not despawned here.
        bulletDic.Clear();
    }
    /// <summary>
    /// Refuses when the current count plus addNum reaches 22, e.g. 20 live bullets and addNum 2
    /// gives 22 and returns false; a seat with no entry is always allowed.
    /// </summary>
    public bool IsCanCreateBullet(int chairId, int addNum=1)
    {
        if (bulletDic.ContainsKey(chairId) && bulletDic[chairId].Count + addNum >= 22)
        {
            return false;
        }
        return true;
    }

    public Bullet GetBullet(int chairId, int bulletId,int  soleId = -1)
    {
        if (bulletDic.ContainsKey(chairId) && bulletDic[chairId].Count >= 22)
        {
            return null;
        }
        // A null from the pool leaves tracking untouched and the method returns null.
        Transform bulletTrans = GamePoolManager.Instance.GetBulletInPool(bulletId);
        if (bulletTrans != null)
        {
            bulletTrans.SetParent(UIGameMain.Instance.BulletParentTran);
            bulletTrans.gameObject.layer = m_bulletLayer;
            bulletTrans.gameObject.SetActive(true);
            Bullet bullet = bulletTrans.GetComponent<Bullet>();
            
            // The bullet gets the current counter value and the counter advances, so after Init
            // the first three bullets get 0, 1 and 2.
            if (soleId != -1)
            {
                m_bulletSoleId = m_bulletInd;
                bullet.SetBulletSoleID(m_bulletSoleId);
                m_bulletInd++;
            }
            else
            {
                m_bulletSoleId = m_bulletInd;
                bullet.SetBulletSoleID(m_bulletSoleId);
                m_bulletInd++;
            }
            if (bulletDic.ContainsKey(chairId))
            {
                bulletDic[chairId].Add(bullet);
            }
            else
            {
                List<Bullet> tempBulletList = new List<Bullet>();
                tempBulletList.Add(bullet);
                bulletDic.Add(chairId, tempBulletList);
            }
            return bullet;
        }

        return null;
    }

    /// <summary>
    /// A bullet missing from its seat's list returns early without despawning, so recycling the
    /// same bullet twice despawns it once; an unknown seat is logged and still despawned.
    /// </summary>
    public void RecycleBullet(Bullet bullet)
    {
        List<Bullet> tempBulletList;
        if (bulletDic.ContainsKey(bullet.ChairID))
        {
            tempBulletList = bulletDic[bullet.ChairID];
            if (tempBulletList.Contains(bullet))
            {
                tempBulletList.Remove(bullet);
            }
            else
            {
                return;
            }
        }
        else
        {
            MyDebug.LogError("这里有问题！！！");
        }

        GamePoolManager.Instance.m_bulletSpawnPool.Despawn(bullet.transform);
    }

    public void PlayerLeave(int chairId)
    {
        List<Bullet> tempBulletList;
        if (bulletDic.ContainsKey(chairId))
        {
            tempBulletList = bulletDic[chairId];
            // Walks backwards because RecycleBullet removes from this same list; going forwards
            // would skip entries.
            for (int i = tempBulletList.Count - 1; i >= 0; i--)
            {
                RecycleBullet(tempBulletList[i]);
            }
        }
    }
}
