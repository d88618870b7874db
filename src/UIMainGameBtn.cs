/*
 * Adds a click listener to the attached Button that loads the MainGame scene, unless the current
 * scene tag is 4.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIMainGameBtn : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        MyDebug.Log("UIMainGameBtn Start");
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(OnClick);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnClick()
    {
        // Scene tag 4 blocks the load; the click only logs.
        if (SceneManager.Instance.SceneTag == 4)
        {
            MyDebug.Log("在游戏中");
        }
        else
        {
            MyDebug.Log("UIMainGameBtn init");
            SceneManager.Instance.LoadSceneAsync("MainGame");
        }
        
    }
}
