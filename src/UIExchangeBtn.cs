using UnityEngine;

/// <summary>
/// Empty component. It appears to act only as a marker on the exchange button.
/// </summary>
public class UIExchangeBtn : MonoBehaviour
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
