/*
 * Builds the action-775 request, sending scene_index (0 by default, set through setSceneIndex) in
 * a new m_775_tos created by setData.
 */
using MyProto;

public class RequestEggHitMsg : RequestMsgBase
{
	private int scene_index;
	public RequestEggHitMsg()
    {
		scene_index = 0;
		setActionId(775);
    }
	public void setSceneIndex(int id)
    {
		scene_index = id;
    }
	public int getSceneIndex()
    {
		return scene_index;
    }

    public void setData()
    {
        MyProto.m_775_tos data = new MyProto.m_775_tos();
		data.scene_index = scene_index;
        setData(data);
    }
}
