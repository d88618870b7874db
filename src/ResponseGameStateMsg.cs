/*
 * Holds the game status and the current stage of one room table. setData reads them from an
 * m_10000_toc message, and the setters and getters give access to the same four values.
 */
using UnityEngine;

using MyProto;

public class ResponseGameStateMsg : ResponseMsgBase
{
    //房间号ID
    private int roomId;
    //桌位号ID
    private int tableId;
    //桌位游戏状态
    private int game_status;
    //当前阶段
    private int stage;

    public ResponseGameStateMsg()
    {
        roomId = 0;
        tableId = 0;
        game_status = 0;
        stage = 0;
    }

    public void setRoomId(int id)
    {
        roomId = id;
    }

    public int getRoomId()
    {
        return roomId;
    }

    public void setTableId(int id)
    {
        tableId = id;
    }

    public int getTableId()
    {
        return tableId;
    }

    /// <summary>
    /// The accessor pair is named GameState, but the value lives in game_status and is returned
    /// unchanged.
    /// </summary>
    public void setGameState(int state)
    {
        game_status = state;
    }

    public int getGameState()
    {
        return game_status;
    }

    public void setStage(int sta)
    {
        stage = sta;
    }

    public int getStage()
    {
        return stage;
    }

    public override void setData(object obj)
    {
        // stage is copied before game_status, but both are plain assignments, so the order has no
        // effect.
        m_10000_toc proto = (m_10000_toc)obj;

        roomId = proto.roomId;
        tableId = proto.tableId;
        stage = proto.stage;
        game_status = proto.game_status;
    }
}
