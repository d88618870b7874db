using UnityEngine;

/// <summary>
/// Empty component. It appears to act only as a marker on the quick play button.
/// </summary>
public class UIQuickPlayBtn : MonoBehaviour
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
