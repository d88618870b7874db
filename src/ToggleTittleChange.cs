/// <summary>
/// Keeps a toggle's children named true and false in step with its state: Start sets them once from
/// isOn and subscribes to onValueChanged, and OnToggleClick then shows the child matching each new
/// value.
/// </summary>
public class ToggleTittleChange : UnityEngine.MonoBehaviour
{

    private UnityEngine.UI.Toggle toggle;

    void Awake()
    {
    }

    void Start()
    {
        toggle = this.gameObject.GetComponent<UnityEngine.UI.Toggle>();
        // Without a Toggle the component registers no listener.
        if (toggle == null)
        {
            return;
        }

        if (toggle.isOn)
        {
            // Both children must exist; Find returns null otherwise and SetActive would throw.
            toggle.transform.Find("true").gameObject.SetActive(true);
            toggle.transform.Find("false").gameObject.SetActive(false);
        }
        else
        {
            toggle.transform.Find("true").gameObject.SetActive(false);
            toggle.transform.Find("false").gameObject.SetActive(true);
        }

        toggle.onValueChanged.AddListener((bool value) => { OnToggleClick(toggle, value); });
    }

    void OnEnable()
    {
    }

    public void OnToggleClick(UnityEngine.UI.Toggle toggle, bool value)
    {
        MyDebug.Log("toggle change " + (value ? "On" : "Off"));
        if (value)
        {
            toggle.transform.Find("true").gameObject.SetActive(true);
            toggle.transform.Find("false").gameObject.SetActive(false);
        }
        else
        {
            toggle.transform.Find("true").gameObject.SetActive(false);
            toggle.transform.Find("false").gameObject.SetActive(true);
        }
    }
}
