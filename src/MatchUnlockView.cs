using UnityEngine;
/// <summary>
/// 比赛解锁类
/// </summary>
public class MatchUnlockView : ViewBase<MatchUnlockView> {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
