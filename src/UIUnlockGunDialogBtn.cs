/*
 * Drop-down panel for the gun-unlock button. It shows the unlock-table row for the player's
 * current unlock level. When tapped, it either asks the server to unlock the next gun level or
 * opens the unlock dialog. GunLvUnlockControl pushes updates through RefreshView, and the panel's
 * open state is held by the UiUnlockGunBtn on m_UnlockGunBtn. Every accepted tap then shrinks the
 * panel and hides it after half a second.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIUnlockGunDialogBtn : MonoBehaviour
{
    public Transform m_DialogParent;
    public Button m_UnlockGunBtn;

    public Text m_ShowGunLv;
    public Text m_RewardGold;
    private List<UnlockGunDataDefine> gunList;

    private bool m_IsOpen;

    // Use this for initialization
    void Start()
    {
        ControlsBase<GunLvUnlockControl>.Instance.Init();
        // The control calls this to repaint the labels, and RefreshView reads gunList, which is
        // loaded on the next line.
        ControlsBase<GunLvUnlockControl>.Instance.RefreshViewCallback = RefreshView;

        gunList = Util.Singleton<ConfigDataManager>.Instance.LoadJson<UnlockGunDataDefine>(Util.Singleton<ConfigDataManager>.Instance.getJsonFile("Lock"));

        Button button = this.GetComponent<Button>();
        button.onClick.AddListener(onClick);
    }
    public void RefreshView()
    {
        // Labels are written only while the level is a valid row index. With 3 rows, level 2 shows
        // row 2, while level 3 or more leaves the previous text in place.
        if (ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() < gunList.Count)
        {
            m_ShowGunLv.text = gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv()].dengji.ToString();

            m_RewardGold.text = ControlsBase<ItemControls>.Instance.getItemInfos(gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv()].jinbi)[0].nums.ToString();

            m_IsOpen = true;
        }
    }

    // Update is called once per frame
    void Update()
    {
    }

    void onClick()
    {
        // Taps are ignored unless the unlock button reports the panel as unfolded.
        if (!m_UnlockGunBtn.GetComponent<UiUnlockGunBtn>().m_IsUnfolded)
        {
            return;
        }

        long nowHaveDin = ControlsBase<UserBaseInfoControl>.Instance.GetDiamond();

        if (ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv() < gunList.Count)
        {
            // A request is sent only when the row's zuanshi is positive and no more than the
            // diamonds held. For example, zuanshi 50 with 80 diamonds sends a request, while 50
            // with 30 diamonds, or a zuanshi of 0, opens the dialog instead.
            if (gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv()].zuanshi <= nowHaveDin
                && gunList[ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv()].zuanshi > 0)
            {
                // The level requested belongs to the row after the current one: at unlock level 2,
                // GetGunLv(3) is used.
                int lv = DictMgr.Instance.GetGunLv(
                    1 + ControlsBase<UserBaseInfoControl>.Instance.getGameUnlockGunLv());

                RequestUnlockGunLvMsg msg = new RequestUnlockGunLvMsg();
                msg.setRoomId(GameMainView.Instance.getSeatInfo().getRoomId());
                msg.setPlayerId(GameMainView.Instance.getSeatInfo().getUserId());
                msg.setTableId(GameMainView.Instance.getSeatInfo().getTableId());
                msg.setSeatIndex(GameMainView.Instance.getSeatInfo().getSeatId());
                msg.setGunLv(lv);
                msg.setData();
                NetworkMsgManager.Instance.sendMsg(msg);
            }
            else
            {
                m_UnlockGunBtn.GetComponent<Image>().raycastTarget = true;
                var storeObject1 = ResourcesLoad.Load("Prefab/UnlockGun/unlockgun");
                GameObject storeObject = Object.Instantiate<GameObject>((GameObject)storeObject1
                    , Vector3.zero,
                    Quaternion.identity
                 );

                UnlockGunViews storeView = storeObject.GetComponent<UnlockGunViews>();
                if (storeView != null)
                {
                    storeView.m_BackViewInd = 1;
                    storeObject.SetActive(true);
                    storeObject.transform.SetParent(m_DialogParent, false);
                }
            }
        }

        // Reached on every tap that passes the gate, including when the level is past the last
        // row.
        m_UnlockGunBtn.GetComponent<UiUnlockGunBtn>().m_Effect.SetActive(false);

        // Shrinks the panel's width by 220 relative to its current size over 0.5 s.
        DOTween.To(() =>
        {
            return gameObject.GetComponent<RectTransform>().sizeDelta;
        },
        x =>
        {
            gameObject.GetComponent<RectTransform>().sizeDelta = x;
        },
        new Vector2(-220, 0), 0.5f).SetRelative();
        // The unfolded flag is cleared only after the same 0.5 s, once the panel is hidden.
        DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
        {
            gameObject.SetActive(false);
            m_UnlockGunBtn.GetComponent<UiUnlockGunBtn>().m_IsUnfolded = false;
        });
    }
}
