using UnityEngine;

/// <summary>
/// 切换场景不清除
/// </summary>
public class DontDestroyOnSwitch : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        // Keeps this GameObject alive when a new scene is loaded.
        DontDestroyOnLoad(this.gameObject);
	}
}
