/*
 * Shows the first-charge dialog: Start initializes the first-charge control and loads a gun
 * prefab, whose callback parents the copy under m_dialogBg, scales and places it, and hides its
 * score background; onClickGet sends the first-charge command, then calls onClickClose.
 */
using System;

using UnityEngine;
using UnityEngine.UI;

using DG.Tweening;

using Engine;


public class FirstChargeView : ViewBase<FirstChargeView> {

	public Transform m_dialogBg;


	public FirstChargeView() {

	}

	void Start () {
        ControlsBase<FirstChargeControl>.Instance.Init();
        PrefabLoader.LoadPrefab("Prefab/Pool/Gun/Gun_10033", OnLoadGunOverCall, m_dialogBg);
	}

	void Update () {

	}

    private void OnLoadGunOverCall(UnityEngine.Object obj, object data)
    {
        GameObject gun = Instantiate(obj) as GameObject;
        // data is the m_dialogBg passed to LoadPrefab in Start.
        gun.transform.parent = (Transform)data;
        gun.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        gun.transform.localPosition = new Vector3(-77, -90, 0);
        gun.SetActive(true);

        var g = gun.GetComponent<UIGun>();
        g.label_scoreBg.gameObject.SetActive(false);
        gun.AddComponent<UpdatePartical>();
    }

    public void onClickGet() {
        ControlsBase<FirstChargeControl>.Instance.CMD_Send_First_Charge();

        // Runs only after the send call returns.
        onClickClose();
    }

    public void onClickClose() {

    }
}
