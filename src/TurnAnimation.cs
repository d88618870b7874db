/*
 * Scrolls a set of objects downward in a loop while playing, moving each one back to the top when
 * it passes the bottom. Play also gives each image a random sprite. Update moves the objects only
 * while the flag that Play sets and Stop clears is on.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class TurnAnimation : MonoBehaviour
{
    public GameObject[] TurnObject;

    public bool m_IsPlaying = false;

    public Image[] TurnImage;

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if (m_IsPlaying)
        {
            // Three Turn calls per frame move each object 45 units per frame, so the scroll speed
            // follows the frame rate.
            for (int i = 0; i < 3; i++)
            {
                Turn();
            }
        }
    }

    void Turn()
    {
        for (int i = 0; i < TurnObject.Length; i++)
        {
            TurnObject[i].transform.localPosition = new Vector3(TurnObject[i].transform.localPosition.x, TurnObject[i].transform.localPosition.y - 15, TurnObject[i].transform.localPosition.z);
            // Objects at or below -676 jump to 206; one at -670 moves to -685 and wraps.
            if (TurnObject[i].transform.localPosition.y <= -676)
            {
                TurnObject[i].transform.localPosition = new Vector3(TurnObject[i].transform.localPosition.x, 206, TurnObject[i].transform.localPosition.z);
            }
        }
    }

    public void Play()
    {
        m_IsPlaying = true;
        for (int i = 0; i < TurnImage.Length; i++)
        {
            // The integer Random.Range excludes its maximum, so k is 1 to 8.
            int k = UnityEngine.Random.Range(1, 9);
            Sprite m_TargetSprite = (ResourcesLoad.Load("Texture/ShzGame/shz/result_anim_mh/result_anim_mh_" + k, typeof(Sprite))) as Sprite;
            if (m_TargetSprite != null)
            {
                TurnImage[i].sprite = m_TargetSprite;
            }
        }
    }

    public void Stop()
    {
        m_IsPlaying = false;
    }
}
