/*
 * Panel whose two toggles write straight into GameMainView's m_isAutoAmi and m_isAutoBig flags,
 * and which hides itself three seconds after every activation.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UiAutoExtBg : MonoBehaviour
{
    public Toggle m_autoAmi;
    public Toggle m_autoBig;

    // Use this for initialization
    void Start()
    {
        m_autoAmi.onValueChanged.AddListener((bool isOn) => 
        {
            GameMainView.Instance.m_isAutoAmi = isOn;

        });
        m_autoBig.onValueChanged.AddListener((bool isOn) =>
        {
            GameMainView.Instance.m_isAutoBig = isOn;

        });
    }

    private void OnEnable()
    {
        // Invoke finds the method by name, so renaming hideObj stops the panel from closing
        // itself.
        Invoke("hideObj", 3.0f);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void hideObj()
    {
        this.gameObject.SetActive(false);
    }
}
