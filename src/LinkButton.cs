using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;
public class LinkButton : MonoBehaviour
{
    private Text linkText;
    void Awake()
    {
        linkText = transform.GetComponent<Text>();
    }
    // Use this for initialization
    void Start()
    {
        // Create runs one second after Start.
        Invoke("Create", 1);
    }
    void Create()
    {
        CreateLink(linkText, onButtonClick);
    }

    public void CreateLink(Text text, UnityAction onClickBtn)
    {
        if (text == null)
        {
            return;
        }

        // The clone keeps the source font and size, so one underscore is measured in the same
        // style.
        Text clone = GameObject.Instantiate(text) as Text;
        clone.name = "Underline";
        LinkButton copiedLink = clone.GetComponent<LinkButton>();
        if (copiedLink != null)
        {
            copiedLink.enabled = false;
            Destroy(copiedLink);
        }

        clone.transform.SetParent(text.transform);
        RectTransform rectTransform = clone.rectTransform;
        rectTransform.anchoredPosition3D = Vector3.zero;
        rectTransform.offsetMax = Vector2.zero;
        rectTransform.offsetMin = Vector2.zero;
        rectTransform.anchorMax = Vector2.one;
        rectTransform.anchorMin = Vector2.zero;

        clone.text = "_";
        float baseWidth = clone.preferredWidth;
        float textWidth = text.preferredWidth;
        // Example: text 120 wide and underscore 10 wide gives 12, so 11 are appended; at least one
        // always shows.
        int baseCount =(int) Mathf.Round(textWidth / baseWidth);
        for (var i = 1; i < baseCount; i++)
        {
            clone.text += "_";
        }
        Button button = text.gameObject.AddComponent<Button>();
        button.onClick.AddListener(onClickBtn);

    }


    void onButtonClick()
    {
        MyDebug.Log("onClick");
    }

}
