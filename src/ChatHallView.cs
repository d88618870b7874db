/*
 * Keeps a hall chat list. Start clears the layout, and each send instantiates a row prefab under
 * it and fills in the name, time and message text. It then sizes the message bubble and the row
 * from the text's preferred size. Once the layout has grown to 550 units tall, each new row also
 * tweens the layout upward so the latest message moves into view.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;

public class ChatHallView : MonoBehaviour {
    private class TestInfo
    {
        public int headId;
        public string name;
        public string time;
        public string content;
    }
    public InputField m_InputText;
    public VerticalLayoutGroup m_Layout;

    

	// Use this for initialization
	void Start () {
        Init();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void Init()
    {
        Transform[] tran = m_Layout.GetComponentsInChildren<Transform>();
        // Every transform returned that is not named "chat_content" is destroyed; the returned
        // list includes the layout's own transform.
        foreach (Transform tr in tran)
        {
            if (tr.name != "chat_content")
            {
                GameObject.Destroy(tr.gameObject);
            }
        }
    }

    void RefershView()
    {

    }

    public void ClickSendMsg()
    {
        if (!string.IsNullOrEmpty(m_InputText.text))
        {
            GameObject obj = (GameObject)GameObject.Instantiate((GameObject)ResourcesLoad.Load("Prefab/Chat/chat_hall_item"), Vector3.zero, Quaternion.identity);
            obj.transform.SetParent(m_Layout.transform, false);

            Transform[] tran = obj.transform.GetComponentsInChildren<Transform>();
            GameObject content = null;
            Text childText = null;
            // "content" is the bubble background and "text" the message label; both are captured
            // by name for the sizing step below.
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
                        item.GetComponent<Text>().text =   DateTime.Now.Hour + ":" +  DateTime.Now.Minute;
                        break;
                    case "content":
                        content = item.gameObject;
                        break;
                    case "text":
                        childText = item.GetComponent<Text>();
                        childText.text = m_InputText.text;
                        break;
                }               
            }
            if (childText != null)
            {
                // Text 290 or wider gets a bubble capped at 320 wide. Narrower text gets 30 units
                // of padding, e.g. a preferred size of 100×30 gives a 130×40 bubble and a 380×100
                // row.
                if (childText.preferredWidth >= 290)
                {
                    content.GetComponent<RectTransform>().sizeDelta = new Vector3(320, childText.preferredHeight + 10, 0);
                }
                else
                {
                    content.GetComponent<RectTransform>().sizeDelta = new Vector3(childText.preferredWidth + 30, childText.preferredHeight + 10, 0);
                }
                // Pins the label at a fixed offset inside the bubble after resizing.
                childText.transform.localPosition = new Vector3(21, -5, 0);
                obj.GetComponent<RectTransform>().sizeDelta = new Vector3(380, childText.preferredHeight + 70, 0);

            }
            m_InputText.text = string.Empty;

            // The layout scrolls by 1.7 times the new row's height over 0.2 seconds, e.g. a
            // 100-tall row moves the layout up 170 units.
            if (m_Layout.GetComponent<RectTransform>().sizeDelta.y >= 550)
            {
                m_Layout.transform.DOBlendableLocalMoveBy(new Vector3(0, obj.GetComponent<RectTransform>().sizeDelta.y*1.7f, 0), 0.2f);
                MyDebug.Log(obj.GetComponent<RectTransform>().sizeDelta.y);
            }           
        }
    }
}
