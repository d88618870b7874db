using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Engine;

/// <summary>
/// 滚动信息
/// </summary>
public class ShowTips : MonoBehaviour {

    public Text m_showText;

    private List<string> m_showInfos;

	// Use this for initialization
	void Start () {
        m_showInfos = new List<string>();
        // Calls ChangeTips by name every 3 seconds, starting at once. Renaming that method stops
        // the calls without any compile error.
        InvokeRepeating("ChangeTips", 0.0f, 3.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void ChangeTips()
    {
        if (m_showInfos.Count > 0)
        {
            m_showText.text = "tips";
        }
    }
}
