/// <summary>
/// Stores the state of one fired bullet from an m_10003_toc payload. This covers the ids for room,
/// table, seat, player, bullet and gun, the bullet's radian, level, multiple, speed and recover
/// count, its float start point and direction, its live times, the aimed fish id, the trigger
/// property, the gun direction and a float gold value. setData copies all twenty-one fields from
/// the payload in one call. Each setter changes only its own field, so an object built through
/// setters can mix values from different sources. Every field starts at zero, and a payload of
/// another type makes the cast in setData throw InvalidCastException.
/// </summary>
public class ResponseShootBulletMsg : ResponseMsgBase
{
    private int roomId;
    private int tableId;
    private long bullet_id;
    private int seat_id;
    private int player_id;
    private int bullet_radian;
    private int bullet_level;
    private int bullet_multiple;
    private int bullet_speed;
    private int buttle_recover_count;
    private float startX;
    private float startY;
    private float dirX;
    private float dirY;
    private int liveTime;
    private int liveMaxTime;

    private int aimFishId;

    private int trigger_property;
    private int gun_id;
    private int gun_direction;
   private float gold;


    public ResponseShootBulletMsg()
    {
        this.bullet_id = 0;
        this.seat_id = 0;
        this.player_id = 0;
        this.bullet_radian = 0;
        this.bullet_level = 0;
        this.bullet_multiple = 0;
        this.bullet_speed = 0;
        this.buttle_recover_count = 0;
        this.startX = 0;
        this.startY = 0;
        this.dirX = 0;
        this.dirY = 0;
        this.liveTime = 0;
        this.liveMaxTime = 0;

        this.aimFishId = 0;

        this.trigger_property = 0;
        this.gun_id = 0;
        this.gun_direction = 0;
        this.gold = 0;
    }

    public void setRoomId(int id)
    {
        this.roomId = id;
    }
    public int getRoomId()
    {
        return this.roomId;
    }

    public void setTableId(int id)
    {
        this.tableId = id;
    }
    public int getTableId()
    {
        return this.tableId;
    }

    public void setBulletId(long id)
    {
        this.bullet_id = id;
    }
    public long getBulletId()
    {
        return this.bullet_id;
    }

    public void setSeatId(int id)
    {
        this.seat_id = id;
    }
    public int getSeatId()
    {
        return this.seat_id;
    }

    public void setPlayerId(int id)
    {
        this.player_id = id;
    }
    public int getPlayerId()
    {
        return this.player_id;
    }

    public void setBulletRadian(int radian)
    {
        this.bullet_radian = radian;
    }
    public int getBulletRadian()
    {
        return this.bullet_radian;
    }

    public void setBulletLv(int lv)
    {
        this.bullet_level = lv;
    }
    public int getBulletLv()
    {
        return this.bullet_level;
    }

    public void setBulletMultiple(int mul)
    {
        this.bullet_multiple = mul;
    }
    public int getBulletMultiple()
    {
        return this.bullet_multiple;
    }

    public void setBulletSpeed(int speed)
    {
        this.bullet_speed = speed;
    }
    public int getBulletSpeed()
    {
        return this.bullet_speed;
    }

    public void setButtleRecoverCount(int count)
    {
        this.buttle_recover_count = count;
    }
    public int getButtleRecoverCount()
    {
        return this.buttle_recover_count;
    }

    public void setStartX(float x)
    {
        this.startX = x;
    }
    public float getStartX()
    {
        return this.startX;
    }

    public void setStartY(float y)
    {
        this.startY = y;
    }
    public float getStartY()
    {
        return this.startY;
    }

    public void setDirX(float x)
    {
        this.dirX = x;
    }
    public float getDirX()
    {
        return this.dirX;
    }

    public void setDirY(float y)
    {
        this.dirY = y;
    }
    public float getDirY()
    {
        return this.dirY;
    }

    public void setLiveTime(int time)
    {
        this.liveTime = time;
    }
    public int getLiveTime()
    {
        return this.liveTime;
    }

    public void setLiveMaxTime(int time)
    {
        this.liveMaxTime = time;
    }
    public int getLiveMaxTime()
    {

        return this.liveMaxTime;
    }

    public void setAimFishId(int id)
    {
        this.aimFishId = id;
    }
    public int getAimFishId()
    {
        return this.aimFishId;
    }


    public void setTriggerProperty(int value)
    {
        this.trigger_property = value;
    }
    public int getTriggerProperty()
    {
        return this.trigger_property;
    }

    public void setGunId(int id)
    {
        this.gun_id = id;
    }
    public int getGunId()
    {
        return this.gun_id;
    }

    public void setGunDirection(int direction)
    {
        this.gun_direction = direction;
    }
    public int getGunDirection()
    {
        return this.gun_direction;
    }


    public void setGold(float num)
    {
        this.gold = num;
    }

    public float getGold()
    {

        return this.gold;
    }



    public override void setData(object obj)
    {
        MyProto.m_10003_toc data = (MyProto.m_10003_toc)obj;
        this.roomId = data.roomId;
        this.tableId = data.tableId;
        this.bullet_id = data.bullet_id;
        this.seat_id = data.seat_id;
        this.gun_id = data.gun_id;
        this.player_id = data.player_id;
        this.bullet_radian = data.bullet_radian;
        this.bullet_level = data.bullet_level;
        this.bullet_multiple = data.bullet_multiple;
        this.bullet_speed = data.bullet_speed;
        this.buttle_recover_count = data.buttle_recover_count;
        this.startX = data.startX;
        this.startY = data.startY;
        this.dirX = data.dirX;
        this.dirY = data.dirY;
        this.liveTime = data.liveTime;
        this.liveMaxTime = data.liveMaxTime;

        this.trigger_property = data.trigger_property;

        this.aimFishId = data.aimFishId;
        this.gun_direction = data.gun_direction;
        this.gold = data.gold;
    }
}
