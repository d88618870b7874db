using UnityEngine;
/// <summary>
/// 创建比赛类
/// </summary>
public class MatchCreateView : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
