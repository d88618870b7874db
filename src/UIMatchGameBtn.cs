using UnityEngine;

/// <summary>
/// Empty component. It appears to act only as a marker on the match button.
/// </summary>
public class UIMatchGameBtn : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
