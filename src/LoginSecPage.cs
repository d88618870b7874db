using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class LoginSecPage : MonoBehaviour {
    public string m_SecPagePath;
	// Use this for initialization
	void Start () {
        // Expects a Button on the same object; without one GetComponent returns null and this line
        // throws.
        Button btn = GetComponent<Button>();
        btn.onClick.AddListener(OnClickSec);
	}
	
	// Update is called once per frame
	void Update () {
	}

    /// <summary>
    /// Opens the prefab at m_SecPagePath as a pop-up page; the path is set per instance in the
    /// Inspector.
    /// </summary>
    public void OnClickSec()
    {
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog(m_SecPagePath);
    }
}
