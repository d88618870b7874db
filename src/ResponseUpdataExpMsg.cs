/// <summary>
/// Carries an experience update for one seat from an m_1134_toc payload: room, table, player and
/// seat ids plus the experience value. setData copies all five fields at once. The experience field
/// is a float. setData stores the payload's value there, while setExperience takes an int that C#
/// widens to float on assignment. Fields start at zero, and a payload of another type makes the
/// cast throw InvalidCastException.
/// </summary>
public class ResponseUpdataExpMsg : ResponseMsgBase
{
    private int room_id;
    private int table_id;
    private int player_id;
    private int seat_index;
    private float experience;

    public ResponseUpdataExpMsg()
    {
        this.room_id = 0;
        this.table_id = 0;
        this.player_id = 0;
        this.seat_index = 0;
        this.experience = 0;
    }

    public void setRoomId(int id)
    {
        this.room_id = id;
    }
    public int getRoomId()
    {
        return this.room_id;
    }

    public void setTableId(int id)
    {
        this.table_id = id;
    }
    public int getTableId()
    {
        return this.table_id;
    }

    public void setPlayerId(int id)
    {
        this.player_id = id;
    }
    public int getPlayerId()
    {
        return this.player_id;
    }

    public void setSeatIndex(int index)
    {
        this.seat_index = index;
    }
    public int getSeatIndex()
    {
        return this.seat_index;
    }

    public void setExperience(int exp)
    {
        this.experience = exp;
    }
    public float getExperience()
    {
        return this.experience;
    }

    public override void setData(object obj)
    {
        MyProto.m_1134_toc data = (MyProto.m_1134_toc)obj;
        this.room_id = data.room_id;
        this.table_id = data.table_id;
        this.player_id = data.player_id;
        this.seat_index = data.seat_index;
        this.experience = data.experience;
    }
}
