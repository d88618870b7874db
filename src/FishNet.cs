/*
 * Pooled net effect created by Bullet.InitNet. Init stores the bullet ID and weapon configs,
 * clears the fish list and plays the net animation; when the animation ends, OnFinish returns the
 * net to the Net pool and hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class FishNet : MonoBehaviour
{
    public Image[] sprFishNet;//渔网图片，大小9种

    public UGUISpriteAnimation[] fishNetAnima;


    int bullet_id;
    bool is_start_hit = false;
    float time = 0.5f; //渔网生命周期
    GunLvDataDefine weaponConfig;

    GunConfig weaponResConfig;

    System.Collections.Generic.List<int> fish_id_list = new System.Collections.Generic.List<int>();

    /// <summary>
    /// 初始化网口数据
    /// </summary>
    /// <param name="_bullet_id">子弹的唯一ID</param>
    /// <param name="weaponInfo"></param>
    /// <param name="weaponResInfo"></param>
    public void Init(int _bullet_id, GunLvDataDefine weaponInfo, GunConfig weaponResInfo)
    {
        weaponResConfig = weaponResInfo;
        weaponConfig = weaponInfo;

        // Cleared on each Init because pooled nets are reused.
        fish_id_list.Clear();
        is_start_hit = true;
        bullet_id = _bullet_id;
        PlayNetAnimation();
    }

    void PlayNetAnimation()
    {
        if (fishNetAnima != null && fishNetAnima.Length > 0)
        {
            // A single animation plays regardless of gunNum; with several, only index gunNum - 1
            // is shown and played, so gunNum must be 1 to the array length.
            if (fishNetAnima.Length == 1)
            {
                fishNetAnima[0].Play(OnFinish);
            }
            else
            {
                for (int i = 0; i < fishNetAnima.Length; i++)
                {
                    fishNetAnima[i].gameObject.SetActive(i == weaponConfig.gunNum - 1);
                }
                fishNetAnima[weaponConfig.gunNum-1].Play(OnFinish);
            }
        }
    }

    void OnFinish()
    {
        GamePoolManager.Instance.RecycleResToPool(EPoolResType.Net, transform);
        gameObject.SetActive(false);
    }
}
