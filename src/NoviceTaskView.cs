using UnityEngine;

/// <summary>
/// This component has no behaviour yet; it is only attached to the novice task screen.
/// </summary>
public class NoviceTaskView : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
