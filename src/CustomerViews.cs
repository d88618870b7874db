using UnityEngine;

/// <summary>
/// Panel with only empty lifecycle and close handlers.
/// </summary>
public class CustomerViews : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void onClickClose()
    {
    }
}
