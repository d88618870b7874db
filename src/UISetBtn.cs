using UnityEngine;
using UnityEngine.UI;
using Util;
using MyProto;

public class UISetBtn : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        // Sends 4000 test messages with ufo set to 181, one after another in a single frame.
        for (int i = 0; i < 4000; i++)
        {
            test t = new test();
            t.ufo = 181;

            Singleton<Net.NetManager>.Instance.SendMessage(t);
        }
    }
}
