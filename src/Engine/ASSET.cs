/*
 * Enums for asset readiness and asset category; the category values are fixed integers from 0 to
 * 10.
 */
namespace Engine
{
    public enum AssetStatus
    {
        NotReady,
        Downloading,
        CanUse,
    }

    public enum AssetType
    {
        Default      = 0,
        Scene        = 1,
        Prefab       = 2,
        TextData     = 3,
        Texture      = 4,
        Audio        = 5,
        MeshObj      = 6,
        Material     = 7,
        Shader       = 8,

        /// <summary>
        /// The entries after Shader continue the explicit numbering at 9 and 10.
        /// </summary>
        SceneForUpdate   = 9,
        Role             = 10,          // 角色
    }
}
