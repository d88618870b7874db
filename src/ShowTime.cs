using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// 显示时间
/// </summary>
public class ShowTime : MonoBehaviour {

    public Text m_UILabel;

	// Use this for initialization
	void Start () {
        // Falls back to a Text on the same object. If there is none, Update does nothing.
        if (m_UILabel == null)
        {
            m_UILabel = GetComponent<Text>();
        }
	}
	
	// Update is called once per frame
	void Update () {
	    if (m_UILabel != null)
        {
            DateTime time = System.DateTime.Now;
            // The short time format follows the current culture of the device.
            m_UILabel.text = time.ToShortTimeString();
        }
	}
    
}
