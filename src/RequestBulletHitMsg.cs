/*
 * Gathers the details of one bullet hit into a m_10006_tos message under action id 10006: room,
 * table, bullet, seat, player and gun ids, plus a list of fish ids. The scalar setters overwrite
 * their field, while the fish list only grows.
 */
using System.Collections.Generic;

public class RequestBulletHitMsg : RequestMsgBase {
    //房间id
    private int roomId;
    //桌子id
    private int tableId;
    //子弹id
    private long bullet_id;
    //炮位置index
    private int seat_id;
    //玩家id
    private int player_id;
    //炮id
    private int gun_id;
    //鱼id
    private List<int> szfish_id;
    public RequestBulletHitMsg(){
        this.roomId = 0;
        this.tableId = 0;
        this.bullet_id = 0;
        this.seat_id = 0;
        this.player_id = 0;
        this.gun_id = 0;
        this.szfish_id = new List<int>();
        this.setActionId(10006);
    }

    public void setRoomId(int id){
        this.roomId = id;
    }

    public int getRoomId(){
        return this.roomId;
    }

    public void setTableId(int id){
        this.tableId = id;
    }

    public int getTableId(){
        return this.tableId;
    }

    public void setBulletId(long id){
        this.bullet_id = id;
    }

    public long getBulletId(){
        return this.bullet_id;
    }

    public void setSeatId(int id){
        this.seat_id = id;
    }

    public int getSeatId(){
        return this.seat_id;
    }

    public void setPlayerId(int id){
        this.player_id = id;
    }

    public int getPlayerId(){
        return this.player_id;
    }

    public void setGunId(int id){
        this.gun_id = id;
    }

    public int getGunId(){
        return this.gun_id;
    }

    /// <summary>
    /// Appends rather than replaces. For example, setFishId([3, 5]) followed by setFishId([7])
    /// leaves [3, 5, 7]. A null argument throws NullReferenceException at id.Count.
    /// </summary>
    public void setFishId(List<int> id){
        for(int i = 0; i < id.Count; i++)
        {
            this.szfish_id.Add(id[i]);
        }
    }

    /// <summary>
    /// Returns the internal list itself, so changes a caller makes through it show up in the next
    /// setData.
    /// </summary>
    public List<int> getFishId(){
        return this.szfish_id;
    }
    public void setData() {
        MyProto.m_10006_tos req = new MyProto.m_10006_tos();
        req.roomId = this.roomId;
        req.tableId = this.tableId;
        req.bullet_id = this.bullet_id;
        req.seat_id = this.seat_id;
        req.player_id = this.player_id;
        req.gun_id = this.gun_id;
        // Adds each id to the list of the freshly created message. Calling setData again builds a
        // new message, so entries do not double.
        for(int i = 0; i < szfish_id.Count; i++)
        {
            req.szfish_id.Add(this.szfish_id[i]);
        }
        this.setData(req);
    }
}
