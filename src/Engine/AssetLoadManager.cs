using System;
using System.Collections.Generic;
using UnityEngine;

namespace Engine
{
    /// <summary>
    /// 资源加载管理. There are no asset bundles: the data files and prefabs are read from
    /// Resources. Loads are queued and finished in Run, which NetworkMsgManager calls every frame,
    /// so a callback always comes on a later frame than its request, in request order.
    /// </summary>
    public class AssetLoadManager : Util.Singleton<AssetLoadManager>
    {
        private class LoadRequest
        {
            public string m_strAssetPath;
            public global::LoadOverCall m_callBack;
            public object m_data;
            public dlg_OnAssetBundleDownLoadOver m_dataOver;
        }

        private List<LoadRequest> m_listRequest = new List<LoadRequest>();
        //已读的数据文本, 键为Resources下的文件名
        private Dictionary<string, string> m_dicCsvData = new Dictionary<string, string>();

        /// <summary>
        /// Forgets the data text read so far, so the next load reads the files again.
        /// </summary>
        public void InitAssetBundlePath()
        {
            m_dicCsvData.Clear();
        }

        /// <summary>
        /// folder names the platform's bundle set; every platform reads the same files under
        /// Resources, so it only shows in the log. callBack runs in the next Run.
        /// </summary>
        public void LoadAssetData(dlg_OnAssetBundleDownLoadOver callBack, string folder)
        {
            MyDebug.Log("LoadAssetData: " + folder);
            LoadRequest request = new LoadRequest();
            request.m_dataOver = callBack;
            m_listRequest.Add(request);
        }

        /// <summary>
        /// 数据文件的文本, name为Resources下不带扩展名的文件名; 文件不存在时为空串.
        /// </summary>
        public string GetCsvData(string name)
        {
            string text;
            if (!m_dicCsvData.TryGetValue(name, out text))
            {
                TextAsset asset = Resources.Load<TextAsset>(name);
                text = asset != null ? asset.text : string.Empty;
                m_dicCsvData.Add(name, text);
            }
            return text;
        }

        /// <summary>
        /// Queues a prefab load; see PrefabLoader.LoadPrefab.
        /// </summary>
        public void LoadPrefab(string path, global::LoadOverCall callBack, object data)
        {
            LoadRequest request = new LoadRequest();
            request.m_strAssetPath = path;
            request.m_callBack = callBack;
            request.m_data = data;
            m_listRequest.Add(request);
        }

        /// <summary>
        /// Finishes the loads queued before this call. Loads a callback queues wait for the next
        /// Run; a callback that throws is logged and the others still run.
        /// </summary>
        public void Run()
        {
            if (m_listRequest.Count == 0)
            {
                return;
            }
            List<LoadRequest> requests = m_listRequest;
            m_listRequest = new List<LoadRequest>();
            for (int i = 0; i < requests.Count; i++)
            {
                LoadRequest request = requests[i];
                try
                {
                    if (request.m_dataOver != null)
                    {
                        request.m_dataOver();
                    }
                    else
                    {
                        UnityEngine.Object obj = Resources.Load(request.m_strAssetPath);
                        if (obj == null)
                        {
                            MyDebug.LogError("资源加载失败: " + request.m_strAssetPath);
                        }
                        request.m_callBack(obj, request.m_data);
                    }
                }
                catch (Exception e)
                {
                    MyDebug.LogError("AssetLoadManager.Run: " + e);
                }
            }
        }
    }
}
