/*
 * On start, registers ReFreshView with ShareControl and sends a share request. ReFreshView loads
 * the image at the code URL when one is set and shows the download URL. CopyText puts that URL on
 * the system clipboard through a TextEditor.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShareViews : MonoBehaviour {

	public Text m_URL;
	public Image m_Image;
	// Use this for initialization
	void Start () 
	{
		ControlsBase<ShareControl>.Instance.Init();
		ControlsBase<ShareControl>.Instance.RefreshViewCallback = ReFreshView;
		RequestShareMsg msg = new RequestShareMsg();
		msg.setData();
		NetworkMsgManager.Instance.sendMsg(msg);
	}

	public void ReFreshView()
	{
		AsyncImageDownload.Instance.Init();
		if(!string.IsNullOrEmpty(ControlsBase<ShareControl>.Instance.getCodeUrl()))
		{
			AsyncImageDownload.Instance.SetAsyncImage(ControlsBase<ShareControl>.Instance.getCodeUrl(), m_Image);
		}

		m_URL.text = ControlsBase<ShareControl>.Instance.getDownUrl();
	}
	
	public void CopyText()
	{
		TextEditor udt = new TextEditor();
		udt.content = new GUIContent(m_URL.text);
		udt.OnFocus();
		udt.Copy();
	}
}
