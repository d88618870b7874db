using UnityEngine;
using UnityEngine.UI;

public class UIHelpPlayBtn : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(onClick);
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Loads the main game scene without checking which scene is current.
    /// </summary>
    void onClick()
    {
        SceneManager.Instance.LoadSceneAsync("MainGame");
    }
}
