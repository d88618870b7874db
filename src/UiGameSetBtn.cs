/*
 * Toggle that expands or collapses the m_BtnExBg strip. Each click flips m_IsShowEx, swaps this
 * button's sprite between two textures and slides the strip 333 units right or left over 0.2 s.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UiGameSetBtn : MonoBehaviour
{
    public Image m_BtnExBg;
    private bool m_IsShowEx;
    // Use this for initialization
    void Start()
    {
        Button button = this.GetComponent<Button>();

        button.onClick.AddListener(onClick);
    }

    // Update is called once per frame
    void Update()
    {
    }

    void onClick()
    {
        if (!m_IsShowEx)
        {
            m_IsShowEx = true;

            Image image = this.GetComponent<Image>();
            if (image != null)
            {
                image.sprite = ResourcesLoad.Load<Sprite>("Texture/UI_image/youxinei/n_gengduo_2");
            }

            // Blendable moves add together when clicks overlap, so after an even number of clicks
            // the strip's net offset is zero.
            m_BtnExBg.transform.DOBlendableLocalMoveBy(new Vector3(333f, 0f, 0f), 0.2f);
        }
        else
        {
            m_IsShowEx = false;

            Image image = this.GetComponent<Image>();
            if (image != null)
            {
                image.sprite = ResourcesLoad.Load<Sprite>("Texture/UI_image/youxinei/n_gengduo_1");
            }

            m_BtnExBg.transform.DOBlendableLocalMoveBy(new Vector3(-333f, 0f, 0f), 0.2f);
        }
    }
}
