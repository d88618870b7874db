using UnityEngine;
using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Engine;

public class UiSceneView : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        // Sends the pointer position every frame while the button is held, giving drag tracking.
        if (GameMainView.Instance.m_isMouseDown == true)
        {
            GameMainView.Instance.onTouchMove(Input.mousePosition);
        }



    }
}
