/// <summary>
/// Announces a scene change at a table and holds the room id, the table id and the new scene id.
/// setData copies the three ints from an m_10035_toc message, and the accessors simply store and
/// return them.
/// </summary>
public class ResponseChangeSceneMsg : ResponseMsgBase
{
    private int roomId;//房间ID
    private int tableId;//桌子ID
    private int scence_id;//更换的场景ID

    public ResponseChangeSceneMsg()
    {
        roomId = 0;
        tableId = 0;
        scence_id = 0;
    }

    //房间ID
    public void setRoomId(int id)
    {
        roomId = id;
    }

    //房间ID
    public int getRoomId()
    {
        return roomId;
    }

    //桌子ID
    public void setTableId(int id)
    {
        tableId = id;
    }

    //桌子ID
    public int getTableId()
    {
        return tableId;
    }

    //更换的场景ID
    public void setScenceId(int id)
    {
        scence_id = id;
    }

    //更换的场景ID
    public int getScenceId()
    {
        return scence_id;
    }

    // 设置协议数据
    public override void setData(object obj)
    {
       // Only an m_10035_toc survives this cast, and other objects throw InvalidCastException.
       MyProto.m_10035_toc m_10035_toc = (MyProto.m_10035_toc)obj;
       roomId = m_10035_toc.roomId;
       tableId = m_10035_toc.tableId;
       scence_id = m_10035_toc.scence_id;
    }
}
