/*
 * Plays the muzzle animation each time the object is enabled, then returns it to the pool as
 * GunMos with no delay.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIPaoKouAnim : MonoBehaviour
{
    public UGUISpriteAnimation paokouAnim;

    private void OnEnable()
    {
        if (paokouAnim)
        {
            paokouAnim.Play(OnFinish);
        }
    }

    void OnFinish()
    {
        GamePoolManager.Instance.RecycleResToPool(EPoolResType.GunMos, transform, 0f, null);
    }

    void OnDestroy()
    {
    }




}
