/*
 * Closes its parent object and opens the seven-day sign-in page in its place.
 */
using UnityEngine;
using Util;
using DG.Tweening;
using UnityEngine.UI;

public class SignView : ViewBase<SignView>
{
    public GameObject ParentGameObject;
   
    public void OnClickGet()
    {
        Destroy(ParentGameObject);
        ControlsBase<PopDialogControl>.Instance.popSecPageDialog("Prefab/7_days/Sign");
    }
}
