using UnityEngine;

public class LoadingView : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        // Keeps the app running in the background so loading and network activity continue when it
        // loses focus.
        Application.runInBackground = true;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
