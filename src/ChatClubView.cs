/*
 * Builds a club chat list locally. Start clears the layout. Each send instantiates a chat item
 * prefab under the layout, fills its name, time and message children from the current user and the
 * input field, then empties the input.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class ChatClubView : MonoBehaviour {

    public InputField m_InputText;
    public VerticalLayoutGroup m_Layout;

    private class TestInfo
    {
        public int headId;
        public string name;
        public string time;
        public string content;
    }

	// Use this for initialization
	void Start () {
        Init();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void Init()
    {
        // GetComponentsInChildren also returns the layout's own transform and skips inactive
        // children; everything it returns that is not named "content" is destroyed.
        Transform[] tran = m_Layout.GetComponentsInChildren<Transform>();
        foreach (Transform tr in tran)
        {
            if (tr.name != "content")
            {
                GameObject.Destroy(tr.gameObject);
            }
        }
    }

    public void ClickSendMsg()
    {
        
        // An empty input adds no item and leaves the field as it is.
        if (!string.IsNullOrEmpty(m_InputText.text))
        {
            GameObject obj = (GameObject)GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Chat/chat_club_item"), Vector3.zero, Quaternion.identity);
            obj.transform.SetParent(m_Layout.transform, false);

            Transform[] tran = obj.transform.GetComponentsInChildren<Transform>();
            foreach (var item in tran)
            {
                switch (item.name)
                {
                    case "head":
                        break;
                    case "name":
                        item.GetComponent<Text>().text = ControlsBase<UserBaseInfoControl>.Instance.GetName();
                        break;
                    case "time":
                        // Minutes are not zero-padded, so 9:05 shows as "9:5".
                        item.GetComponent<Text>().text = DateTime.Now.Hour + ":" + DateTime.Now.Minute;
                        break;
                    case "Text":
                        item.GetComponent<Text>().text = m_InputText.text;
                        break;
                }
            }
            m_InputText.text= string.Empty;
        }
    }
}
