using UnityEngine;

/// <summary>
/// Empty component. It appears to act only as a marker on the mini-game button.
/// </summary>
public class UISmallGameBtn : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
