using UnityEngine;

/// <summary>
/// 大厅数据实体
/// </summary>
public class MainGameRoomModel : MonoBehaviour
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public MainGameRoomModel() { 
    }

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
