using System.Collections.Generic;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// 对象池: 按预设名取出实例, 用完回收. Spawn reuses a despawned instance of that prefab before it
    /// makes a new one; Despawn deactivates the instance and keeps it for the next Spawn. New
    /// instances are made under this pool's transform, and a delayed Despawn is done in Update.
    /// GamePoolManager builds a pool with new when its field is empty: such a pool has no
    /// GameObject, so it makes its instances at the scene root and gets no Update: its delayed
    /// Despawns never come.
    /// </summary>
    public class SpawnPool : MonoBehaviour
    {
        private class DelayDespawn
        {
            public Transform m_instance;
            public float m_time;
            public Transform m_parent;
        }

        //预设名 -> 预设
        public Dictionary<string, Transform> prefabs = new Dictionary<string, Transform>();
        private Dictionary<string, PrefabPool> m_dicPrefabPool = new Dictionary<string, PrefabPool>();
        //本池生成的每个实例所属的PrefabPool
        private Dictionary<Transform, PrefabPool> m_dicInstancePool = new Dictionary<Transform, PrefabPool>();
        private List<DelayDespawn> m_listDelay = new List<DelayDespawn>();

        public void CreatePrefabPool(PrefabPool prefabPool)
        {
            string name = prefabPool.prefab.name;
            if (prefabs.ContainsKey(name))
            {
                MyDebug.LogError("SpawnPool: 预设已在池中 " + name);
                return;
            }
            prefabs.Add(name, prefabPool.prefab);
            m_dicPrefabPool.Add(name, prefabPool);
            for (int i = 0; i < prefabPool.preloadAmount; i++)
            {
                Transform inst = NewInstance(prefabPool);
                inst.gameObject.SetActive(false);
                prefabPool.m_listDespawned.Add(inst);
            }
        }

        public Transform Spawn(string prefabName)
        {
            PrefabPool pool;
            if (!m_dicPrefabPool.TryGetValue(prefabName, out pool))
            {
                MyDebug.LogError("SpawnPool: 池中没有预设 " + prefabName);
                return null;
            }
            Transform inst = null;
            // An instance destroyed by other code while it was in the pool is dropped.
            while (inst == null && pool.m_listDespawned.Count > 0)
            {
                inst = pool.m_listDespawned[pool.m_listDespawned.Count - 1];
                pool.m_listDespawned.RemoveAt(pool.m_listDespawned.Count - 1);
            }
            if (inst == null)
            {
                inst = NewInstance(pool);
            }
            pool.m_listSpawned.Add(inst);
            inst.gameObject.SetActive(true);
            if (pool._logMessages)
            {
                MyDebug.Log("SpawnPool: Spawn " + inst.name);
            }
            return inst;
        }

        public Transform Spawn(string prefabName, Vector3 pos, Quaternion rot, Transform parent)
        {
            Transform inst = Spawn(prefabName);
            if (inst != null)
            {
                inst.SetParent(parent);
                inst.position = pos;
                inst.rotation = rot;
            }
            return inst;
        }

        /// <summary>
        /// Returns the instance after seconds (at once for 0), moved under parent when one is
        /// given. An instance this pool did not spawn, or already returned, is left alone.
        /// </summary>
        public void Despawn(Transform instance, float seconds = 0, Transform parent = null)
        {
            if (seconds > 0)
            {
                DelayDespawn delay = new DelayDespawn();
                delay.m_instance = instance;
                delay.m_time = Time.time + seconds;
                delay.m_parent = parent;
                m_listDelay.Add(delay);
                return;
            }
            DoDespawn(instance, parent);
        }

        /// <summary>
        /// 回收没在用的实例: those still counted as spawned whose GameObject other code has
        /// deactivated. Active instances stay out.
        /// </summary>
        public void DespawnUnUse()
        {
            foreach (PrefabPool pool in m_dicPrefabPool.Values)
            {
                foreach (Transform inst in pool.m_listSpawned.ToArray())
                {
                    if (inst == null)
                    {
                        pool.m_listSpawned.Remove(inst);
                        m_dicInstancePool.Remove(inst);
                    }
                    else if (!inst.gameObject.activeSelf)
                    {
                        DoDespawn(inst, null);
                    }
                }
            }
        }

        private Transform NewInstance(PrefabPool pool)
        {
            Transform group = gameObject != null ? transform : null;
            GameObject go = (GameObject)Instantiate(pool.prefab.gameObject, group);
            m_dicInstancePool.Add(go.transform, pool);
            return go.transform;
        }

        private void DoDespawn(Transform instance, Transform parent)
        {
            PrefabPool pool;
            if (!m_dicInstancePool.TryGetValue(instance, out pool) || !pool.m_listSpawned.Remove(instance))
            {
                return;
            }
            m_listDelay.RemoveAll(delay => delay.m_instance == instance);
            if (pool._logMessages)
            {
                MyDebug.Log("SpawnPool: Despawn " + instance.name);
            }
            if (parent != null)
            {
                instance.SetParent(parent);
            }
            if (pool.cullDespawned && pool.m_listSpawned.Count + pool.m_listDespawned.Count >= pool.cullAbove)
            {
                m_dicInstancePool.Remove(instance);
                Destroy(instance.gameObject);
                return;
            }
            instance.gameObject.SetActive(false);
            pool.m_listDespawned.Add(instance);
        }

        void Update()
        {
            if (m_listDelay.Count == 0)
            {
                return;
            }
            foreach (DelayDespawn delay in m_listDelay.FindAll(d => Time.time >= d.m_time))
            {
                DoDespawn(delay.m_instance, delay.m_parent);
            }
        }

        /// <summary>
        /// The pool's instances go with it, wherever they are parented.
        /// </summary>
        void OnDestroy()
        {
            foreach (Transform inst in m_dicInstancePool.Keys)
            {
                if (inst != null)
                {
                    Destroy(inst.gameObject);
                }
            }
        }
    }
}
