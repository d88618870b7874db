using UnityEngine;


public class AlmsInfo
{
    public int residue_num;
    public int relief_gold_num;
}

/// <summary>
/// Internal, so it cannot be seen outside this assembly.
/// </summary>
internal class SpriteType
{
    public Transform transform;
    public int type;
}
