using System;
using UnityEngine;

namespace Engine
{
    public class AssetLoadData
    {

        public string m_strAssetPath = string.Empty;

        public UnityEngine.Object m_assetObject;

        public AssetBundle m_assetBundle;

        public AssetStatus m_loadedStatus;
        /// <summary>
        /// Resets path, object and status for reuse. m_assetBundle keeps its reference after
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
            this.m_strAssetPath = string.Empty;
            this.m_assetObject = null;
            this.m_loadedStatus = AssetStatus.NotReady;
        }
    }
}
