/*
 * Each click instantiates a new YuJDialog prefab, activates it and places it under m_DialogParent.
 */
using UnityEngine;
using UnityEngine.UI;

public class UiShareBtn : MonoBehaviour
{
    
    public Transform m_DialogParent;

   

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

    private void onClick()
    {

        GameObject obj = GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/MainGame/YuJDialog"), Vector3.zero, Quaternion.identity);
        obj.SetActive(true);
        // Passing false keeps the prefab's local layout relative to the parent rather than its
        // world position at the origin.
        obj.transform.SetParent(m_DialogParent, false);
    }
}
