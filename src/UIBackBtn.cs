/*
 * Makes clicking the attached button send a leave-room request, confirm quitting, load the
 * "EarlyHall" scene and stop all sound effects.
 */
using UnityEngine;
using UnityEngine.UI;
using Util;

public class UIBackBtn : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Button backBtn = GetComponent<Button>();
		// Needs a Button on the same GameObject, or this line throws.
		backBtn.onClick.AddListener(onClick);
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	private void onClick(){
		RequestLeaveRoomMsg btnBackMsg = new RequestLeaveRoomMsg();
		btnBackMsg.setRoomId(2);
		// Runs after setRoomId, so the message data is filled in once the room id is set.
		btnBackMsg.setData();
		NetworkMsgManager.Instance.sendMsg(btnBackMsg);

		MainGameControl.Instance.OnConfirmQuit();
		Util.Singleton<SceneManager>.Instance.LoadSceneAsync("EarlyHall");
		Engine.AudioController.Instance.StopAllEffect();
	}
}    
