using System.Collections.Generic;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// 一种预设的池子: 预设, 预加载数量, 回收时的剔除设置, 以及取出中和已回收的实例.
    /// Handed to SpawnPool.CreatePrefabPool, which makes and keeps the instances.
    /// </summary>
    public class PrefabPool
    {
        public Transform prefab;
        //建池时预先生成的实例数
        public int preloadAmount = 1;
        //为true时, 回收后实例总数超过cullAbove的实例直接销毁, 不再留在池里
        public bool cullDespawned = false;
        public int cullAbove = 50;
        //为true时取出和回收都打日志
        public bool _logMessages = false;

        internal List<Transform> m_listSpawned = new List<Transform>();
        internal List<Transform> m_listDespawned = new List<Transform>();

        public PrefabPool(Transform prefab)
        {
            this.prefab = prefab;
        }
    }
}
