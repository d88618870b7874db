/// <summary>
/// Describes one table from an m_1030_toc payload: its room id, type, table id and name. setData
/// overwrites all four fields together, and the setters change them one at a time. The ids and type
/// start at zero and the name at the empty string. A payload of another type makes the cast throw
/// InvalidCastException.
/// </summary>
public class ResponseTableInfoMsg : ResponseMsgBase
{
    private int  room_id;
    private int table_type;
    private int table_id;
    private string table_name;

    public ResponseTableInfoMsg()
    {
        this.room_id = 0;
        this.table_type = 0;
        this.table_id = 0;
        this.table_name = string.Empty;
    }

    public void setRoomId(int id)
    {
        this.room_id = id;
    }
    public int getRoomId()
    {
        return this.room_id;
    }

    public void setTableType(int type)
    {
        this.table_type = type;
    }
    public int getTableType()
    {
        return this.table_type;
    }

    public void setTableId(int id)
    {
        this.table_id = id;
    }
    public int getTableId()
    {
        return this.table_id;
    }

    public void setTableName(string name)
    {
        this.table_name = name;
    }
    public string getTableName()
    {
        return this.table_name;
    }

    public override void setData(object obj)
    {
        MyProto.m_1030_toc data = (MyProto.m_1030_toc)obj;
        this.room_id = data.room_id;
        this.table_type = data.table_type;
        this.table_id = data.table_id;
        this.table_name = data.table_name;

    }
}
