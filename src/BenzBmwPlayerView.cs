public class BenzBmwPlayerView : ViewBase<BenzBmwPlayerView> {

    public UnityEngine.UI.VerticalLayoutGroup m_Layout;

    // Use this for initialization
    void Start () {
        // The list is reset to the origin each time this view starts.
        m_Layout.transform.localPosition = UnityEngine.Vector3.zero;
    }

    // Update is called once per frame
    void Update () {

    }
}
