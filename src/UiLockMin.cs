using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;


public class UiLockMin : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        Button btn = this.GetComponent<Button>();
        btn.onClick.AddListener(onClick);
    }


    // Update is called once per frame
    void Update()
    {


    }

    /// <summary>
    /// Clicks are registered but do nothing.
    /// </summary>
    private void onClick()
    {  
    }
}
