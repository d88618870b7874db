using UnityEngine;
using UnityEngine.UI;

public class UiAutoTrick : MonoBehaviour
{
    private bool m_isAuto;
    // Use this for initialization
    void Start()
    {
        m_isAuto = false;
    }

    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Flips the local auto state and pushes it to GameMainView on every call.
    /// </summary>
    public void onClick()
    {
        if (!m_isAuto)
        {
            m_isAuto = true;
        }
        else
        {
            m_isAuto = false;
        }       
            GameMainView.Instance.setAutoTrick(m_isAuto);       
    }
}
