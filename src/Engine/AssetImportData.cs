namespace Engine
{
    /// <summary>
    /// Describes one import: version, encryption and compression flags, and the asset list.
    /// </summary>
    public class AssetImportData
    {

        public string m_assetsVersion = string.Empty;

        public bool m_bEncrypt;

        public bool m_bCompress;

        public AssetBaseData[] m_assetBaseData;

    }

    public class AssetBaseData
    {

        public string m_strAssetName;

        public string m_strAssetPath;

        public string m_assetExtension;

        /// <summary>
        /// Starts empty, not null, until assigned.
        /// </summary>
        public string m_strCode = string.Empty;

    }
}
