/*
 * Tracks the players at the current table and the local player's identity through a lazily created
 * static Instance. It keeps a list of MainGameUserModel entries and a BaseInfo copy of the local
 * player's user, room, table and chair ids. It also holds the local player's own model and a
 * per-user PlayerTreasure dictionary of gold and Duobs figures. PlayerEnterDesk must run before
 * ActionUserSit for the local player, because ActionUserSit compares incoming ids with the user id
 * PlayerEnterDesk copies into BaseInfo and takes room, desk and seat from there. Leaving removes
 * the list entry and treasure record, while Clear or a desk change resets the list.
 */
using System.Collections.Generic;
using MyProto;
public class UserInfoMgr
{
    /// <summary>
    /// Public and mutable, so callers outside this class can also change the list that every lookup
    /// scans.
    /// </summary>
    public List<MainGameUserModel> m_lstUserList = new List<MainGameUserModel>();//玩家信息(包括自己)
    public BaseInfo m_baseInfo = new BaseInfo();//玩家自己的信息
    public MainGameUserModel m_myUserInfo = new MainGameUserModel();    //玩家自己的信息
    /// <summary>
    /// Recomputed on each PlayerEnterDesk: true whenever the incoming DeskId differs from the table
    /// id stored by the previous entry.
    /// </summary>
    public bool m_bChangeTable = false;//换桌
    /// <summary>
    /// Keyed by user id, so each player has one treasure record that later calls update in place.
    /// </summary>
    private Dictionary<int, PlayerTreasure> m_dicPlayerTreasure = new Dictionary<int, PlayerTreasure>();

    public Dictionary<int, PlayerInfo> allUserInfoDic = new Dictionary<int, PlayerInfo>();
    
    public int m_roomId;
    public int m_deskId;

    private bool isFristLoadMatchHelper = true;

    private static UserInfoMgr m_instance;
    public static UserInfoMgr Instance
    {
        get
        {
            // Created on first access and never replaced, so its collections persist until Clear
            // or ClearUserData empties them.
            if (m_instance == null)
            {
                m_instance = new UserInfoMgr();
            }
            return m_instance;
        }
    }
    public void RegParseFun()
    {
    }

    public void Clear()
    {
        Instance.m_lstUserList.Clear();
        // Clear also empties GameMainMgr's weapon dictionary, resetting state held by another
        // manager.
        GameMainMgr.Instance.m_dicAllUserWeaponInfo.Clear();
        m_dicPlayerTreasure.Clear();
    }

    /// <summary>
    /// 玩家进入房间
    /// </summary>
    /// <param name="baseInfo"></param>
    public void PlayerEnterDesk(MainGameUserModel baseInfo)
    {
        // If the stored table id is 5, DeskId 5 gives false and keeps the list, while DeskId 7
        // gives true and swaps in an empty list before ids are copied.
        m_bChangeTable = baseInfo.DeskId == m_baseInfo.wTableID ? false : true;
        if (m_bChangeTable)
        {
            //清理桌子数据
            ClearUserData();
        }

        // Must precede the lines below, which read m_baseInfo to fill m_myUserInfo with the
        // incoming room, desk and seat.
        BaseInfoFormat(baseInfo);


        m_roomId = baseInfo.RoomId;
        m_deskId = baseInfo.DeskId;
        m_myUserInfo.RoomId = m_baseInfo.wRoomID;
        m_myUserInfo.DeskId = m_baseInfo.wTableID;
        m_myUserInfo.SeatId = m_baseInfo.wChairID;
        
    }
    //转换基本数据到baseinfo
    private void BaseInfoFormat(MainGameUserModel baseInfo)
    {
        m_baseInfo.dwUserID = baseInfo.UserId;
        m_baseInfo.wRoomID = baseInfo.RoomId;
        m_baseInfo.wTableID = baseInfo.DeskId;
        m_baseInfo.wChairID = baseInfo.SeatId;
    }
    /// <summary>
    /// 玩家在桌子上
    /// </summary>
    /// <param name="userInfo"></param>
    public void ActionUserSit(MainGameUserModel userInfo)
    {
        // Looked up before any branch so both the local-player path and the general path know
        // whether the id is already listed.
        var user = m_lstUserList.Find(item => item.UserId == userInfo.UserId);
        //记录自己的信息
        if (userInfo.UserId == m_baseInfo.dwUserID)
        {
            // The incoming object becomes the local model, and its room, desk and seat are
            // overwritten from BaseInfo, discarding those values from the sit data.
            m_myUserInfo = userInfo;
            m_myUserInfo.RoomId = m_baseInfo.wRoomID;
            m_myUserInfo.DeskId = m_baseInfo.wTableID;
            m_myUserInfo.SeatId = m_baseInfo.wChairID;
            if (user == null)
            {
                m_lstUserList.Add(userInfo);
                user = userInfo;
            }
            else
            {
                user = userInfo;
            }
        }
        // For the local player user is non-null by this point, so this branch adds only other
        // players; an existing entry is replaced in the list.
        if (user == null)
        {
            m_lstUserList.Add(userInfo);
        }
        else
        {
            // Replaces the stored entry with the incoming object, so later lookups return the
            // newest model rather than the old one.
            int index = m_lstUserList.FindIndex(item => item.UserId == userInfo.UserId);
            if (index >= 0)
            {
                m_lstUserList[index] = userInfo;
            }
            user = userInfo;
        }

    }
    /// <summary>
    /// 玩家离开桌子
    /// </summary>
    /// <param name="userID"></param>
    public void ActionUserLeave(int userID)
    {
        MainGameUserModel model = GetUserByUserID(userID);
        if (model != null)
        {
            Instance.m_lstUserList.Remove(model);
            // Fires after removal from the list, so handlers get the model but GetUserByUserID no
            // longer finds it.
            Engine.EventsMgr.Instance.TriggerEvent(GAME_EVENT_TYPE.GAME_USER_STANDUP.ToString(), model);
            // Removed after the event, so handlers can still read this player's record through
            // GetPlayerTreasure.
            m_dicPlayerTreasure.Remove(model.UserId);
        }
        else
        {
            // An unknown id only logs an error; no event fires and nothing is removed.
            MyDebug.LogError("用户离开,该玩家不存在 userID:" + userID);
        }

    }
    /// <summary>
    /// 根据userID获取玩家
    /// </summary>
    /// <param name="userID">玩家ID</param>
    /// <returns></returns>
    public MainGameUserModel GetUserByUserID(int userID)
    {
        // Linear scan in which null entries are skipped and the first matching entry wins.
        for (int i = 0; i < Instance.m_lstUserList.Count; i++)
        {
            MainGameUserModel model = Instance.m_lstUserList[i];
            if (model != null && model.UserId == userID)
            {
                return model;
            }
        }
        return null;
    }

    /// <summary>
    /// 根据chairID获取玩家
    /// </summary>
    /// <param name="chairID">座位ID</param>
    /// <returns></returns>
    public MainGameUserModel GetUserByChairID(short chairID)
    {
        for (int i = 0; i < Instance.m_lstUserList.Count; i++)
        {
            MainGameUserModel model = Instance.m_lstUserList[i];
            // Compares the int SeatId with the short chairID; if two entries share a seat, the
            // earlier one in the list is returned.
            if (model != null && model.SeatId == chairID)
            {
                return model;
            }
        }
        return null;
    }
    /// <summary>
    /// 更新玩家信息
    /// </summary>
    /// <param name="userInfo"></param>
    public MainGameUserModel UpdateUserGold(CMD_PK_GG_UpdateGold userInfo)
    {
        // The local player comes from m_myUserInfo, and other players come from the list. Coins is
        // left unchanged here, and only the local player's case raises the update event.
        MainGameUserModel user = m_myUserInfo.UserId == userInfo.dwUserID ? m_myUserInfo : m_lstUserList.Find(item => item.UserId == userInfo.dwUserID);
        //更新充值界面金币
        if (user != null && IsMyself(user.UserId))
        {
            Engine.EventsMgr.Instance.TriggerEvent(COMMON_EVENT_TYPE.USER_INFO_UPDATE.ToString(), userInfo);
        }
        return user;

    }
    /// <summary>
    /// 玩家自己
    /// </summary>
    /// <param name="wChairID"></param>
    /// <returns></returns>
    public bool IsMyself(short wChairID)
    {
        // Correct only after m_myUserInfo's seat has been filled by PlayerEnterDesk or
        // ActionUserSit.
        return m_myUserInfo.SeatId == (int)wChairID;
    }
    /// <summary>
    /// 玩家自己
    /// </summary>
    /// <param name="dwUserID"></param>
    /// <returns></returns> 
    public bool IsMyself(int dwUserID)
    {
        // Either source may match, so this works whether only BaseInfo has been filled or
        // ActionUserSit has also stored the local model.
        return m_baseInfo.dwUserID == dwUserID || m_myUserInfo.UserId == dwUserID;
    }
    /// <summary>
    /// 获取gold
    /// </summary>
    /// <param name="dwUserID"></param>
    /// <returns></returns>
    public long GetUserGold(int dwUserID)
    {
        // Returns 0 for an unknown player, so 0 does not tell a missing player from an empty
        // balance.
        MainGameUserModel userInfo = m_myUserInfo.UserId == dwUserID ? m_myUserInfo : m_lstUserList.Find(item => item.UserId == dwUserID);
        if (userInfo == null)
        {
            return 0;
        }

        long gold = userInfo.Coins;
        return gold;
    }

    /// <summary>
    /// 获取vip
    /// </summary>
    /// <param name="dwUserID"></param>
    /// <returns></returns>
    public int GetUserVIP(int dwUserID)
    {
        MainGameUserModel upUserInfo = m_myUserInfo.UserId == dwUserID ? m_myUserInfo : m_lstUserList.Find(item => item.UserId == dwUserID);
        if (upUserInfo == null)
        {
            return 0;
        }
        int vip = 0;

        return vip;
    }
   
    #region 玩家数据

    /// <summary>
    /// 记录玩家金币总数
    /// </summary>
    /// <param name="userId">玩家id</param>
    /// <param name="gold">当前玩家变化后金额</param>
    public void AddPlayerTreasureData(int userId, long gold)
    {
        // Creates the record on the first call for a user and afterwards only updates the existing
        // record's gold.
        if (m_dicPlayerTreasure.ContainsKey(userId))
        {
            PlayerTreasure Obj = m_dicPlayerTreasure[userId];
            Obj.SetGold(gold);
        }
        else
        {
            PlayerTreasure Obj = new PlayerTreasure(userId, gold);
            m_dicPlayerTreasure.Add(userId, Obj);
        }
    }
    /// <summary>
    /// 改变玩家金币总数和本次变化
    /// </summary>
    /// <param name="userId">玩家id</param>
    /// <param name="gold">当前玩家变化后金额</param>
    /// <param name="ndeltaGold">原始基础上变化数</param>
    public void AddPlayerTreasureData(int userId, long gold, int ndeltaGold)
    {
        if (m_dicPlayerTreasure.ContainsKey(userId))
        {
            PlayerTreasure Obj = m_dicPlayerTreasure[userId];
            Obj.SetGold(gold, ndeltaGold);
        }
        else
        {
            PlayerTreasure Obj = new PlayerTreasure(userId, gold, ndeltaGold);
            m_dicPlayerTreasure.Add(userId, Obj);
        }
    }
    /// <summary>
    /// 改变玩家的游戏金币和夺宝币总数和本次变化
    /// </summary>
    /// <param name="userId"></param>
    /// <param name="gold"></param>
    /// <param name="ndeltaGold"></param>
    /// <param name="lottery"></param>
    public void AddPlayerTreasureData(int userId, long gold, int ndeltaGold, int lottery)
    {
        // Same create-or-update rule, but an existing record also gets its Duobs replaced by
        // lottery.
        if (m_dicPlayerTreasure.ContainsKey(userId))
        {
            PlayerTreasure Obj = m_dicPlayerTreasure[userId];
            Obj.SetGold(gold, ndeltaGold);
            Obj.setDuobs(lottery);
        }
        else
        {
            PlayerTreasure Obj = new PlayerTreasure(userId, gold, ndeltaGold, lottery);
            m_dicPlayerTreasure.Add(userId, Obj);
        }
    }
    /// <summary>
    /// 改变玩家金币金额，奖金赛时，炸弹蟹需要重新计算
    /// </summary>
    /// <param name="userId">玩家id</param>
    /// <param name="ndeltaGold">金币变化数</param>
    public void ChangeTreasureData(int userId, int ndeltaGold)
    {
        // Users without a record are ignored. For the local player, the delta also goes to
        // UserBaseInfoControl.AddCoins, but only when a record exists.
        if (m_dicPlayerTreasure.ContainsKey(userId))
        {
            PlayerTreasure Obj = m_dicPlayerTreasure[userId];
            Obj.ChangeDeltaGold(ndeltaGold);

            if (IsMyself(userId))
            {
                ControlsBase<UserBaseInfoControl>.Instance.AddCoins(ndeltaGold);
            }
        }
    }
    /// <summary>
    /// 获取玩家 金币金额、夺宝币金额、本次变化金额
    /// </summary>
    /// <returns></returns>
    public PlayerTreasure GetPlayerTreasure(int userID)
    {
        if (m_dicPlayerTreasure.ContainsKey(userID))
        {
            return m_dicPlayerTreasure[userID];
        }

        return null;
    }
    /// <summary>
    /// 获取自己 金币金额、夺宝币金额、本次变化金额
    /// </summary>
    /// <returns></returns>
    public PlayerTreasure GetMyPlayerTreasure()
    {
        // Keyed by m_myUserInfo.UserId, so it follows whichever model ActionUserSit last stored
        // for the local player.
        if (m_dicPlayerTreasure.ContainsKey(m_myUserInfo.UserId))
        {
            return m_dicPlayerTreasure[m_myUserInfo.UserId];
        }

        return null;
    }

    #endregion

    /// <summary>
    /// 清理桌子用户数据
    /// </summary>
    public void ClearUserData()
    {
        MyDebug.Log("=========清除用户数据========");
        // Assigns a new list instead of clearing the old one, so holders of the old reference keep
        // the previous players; treasure records and m_myUserInfo stay untouched.
        m_lstUserList = new List<MainGameUserModel>();
    }

    /// <summary>
    /// 是否需要
    /// </summary>
    /// <returns></returns>
    public bool NeedRotateSceneView
    {
        get
        {
            // True for seats 1 and 2, and false for any other seat such as 0 or 3.
            return m_myUserInfo.SeatId == 1 || m_myUserInfo.SeatId == 2;
        }
    }
}
