using UnityEngine;

/// <summary>
/// Empty component. It appears to act only as a marker on the mail button.
/// </summary>
public class UIMailBtn : MonoBehaviour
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
