/*
 * Swings its object from -12 to +12 degrees about z and back, one second per round trip, repeating
 * 15 times for about 15 seconds and ending at -12.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UiCatchBoss : MonoBehaviour
{
    public Text m_showVal;

    public Image m_showBoss;

    // Use this for initialization
    void Start()
    {
        this.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, -12f));
        Sequence sequence = DOTween.Sequence();
        sequence.Append(this.transform.DORotate(new Vector3(0f, 0f, 12f), 0.5f));
        sequence.Append(this.transform.DORotate(new Vector3(0f, 0f, -12f), 0.5f));
        sequence.SetLoops(15);

    }

    // Update is called once per frame
    void Update()
    {
    }
}
