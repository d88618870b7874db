using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SpriteFrame : MonoBehaviour {

    public List<Sprite> m_SpriteFrame;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

	}

    public  Sprite SearchSprite(int num)
    {
        // num must be non-negative; a null list or an index past the end gives null.
        if (m_SpriteFrame != null && m_SpriteFrame.Count > num)
        {
            return m_SpriteFrame[num];
        }

        return null;
    }

	
}
