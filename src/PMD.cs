using UnityEngine;
/// <summary>
/// 跑马灯数据管理
/// </summary>
public class PMD :ModelsBase 
{
	/// <summary>
	/// PMD is not a MonoBehaviour, so Unity never calls Start or Update here.
	/// </summary>
	void Start () 
    {
	
	}
	
	// Update is called once per frame
	void Update () 
    {
	
	}
}
