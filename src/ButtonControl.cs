using UnityEngine;

public class ButtonControl : ControlsBase<ButtonControl>
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void Init()
    { }

    /// <summary>
    /// Only logs the button name; no sound is attached here.
    /// </summary>
    public void bindSound(GameObject btn)
    {
        MyDebug.Log(btn.name);
    }
}
