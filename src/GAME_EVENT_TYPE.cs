/// <summary>
/// Members carry implicit values from 0 in declaration order, so inserting or reordering shifts
/// every later value.
/// </summary>
public enum GAME_EVENT_TYPE
{
        GAME_STATION_SET,    // 空闲状态
        GAME_STATION_UPDATE, // 防作弊状态 
        GAME_STATUS_FREE,    // 空闲状态
        GAME_STATUS_START,   // 游戏状态
        GAME_STATUS_END,     // 结束状态

        GAME_SENCE_FREE,     // 场景空闲
        GAME_SENCE_WORK,     // 场景繁忙
        GAME_INIT_GAME_GROUP,// 初始化游戏组
        GAME_INIT_GAME_FINISH,// 初始化游戏完成, 游戏可以开始
        GAME_CAMERA_SHAKE,       // 抖动相机

        GAME_SCENE_INIT,    // 创建场景
        GAME_CHANGE_SCENE,     // 场景转换
        GAME_USER_STANDUP,     // 玩家站起消息
        GAME_USER_SITDOWN,     // 玩家坐下
        GAME_CREATE_FISH,      // 发鱼

        GAME_SHOOT,           // 发射子弹
        GAME_SHOOTMIN,        // 发射小子弹

        GAME_CHANGE_WEAPON_LV,// 武器切换等级
        GAME_FISH_CAPTURED,   // 捕获鱼,

        GAME_UNLOCK_WEAPON,   // 解锁武器
        GAME_PLAYER_TREASURE,  // 玩家更新宝石
        GAME_USER_CHANGE_EQUIP, //玩家更换装备
        GAME_FISH_OUT_SCREEN,   // 鱼超出屏幕

        GAME_USER_INSTALL_GUN,  //安装主炮
        GAME_USER_UNLOCK_MINGUN, //解锁小炮
        GAME_CHANGE_FISH_ARRAY, //改变鱼缸背景

        /// <summary>
        /// The GAEM spelling is part of the member name, and any code referring to it must use it
        /// as written.
        /// </summary>
        GAEM_USER_INSTALL_BACK_GUN, //安装副炮

        GAME_CHANGE_WEAPON,      // 换炮
        GAME_PLAYER_UPDATE_INFO, // 刷新玩家信息
        GAME_PLAYER_LEVEL_UP,    // 玩家升级

        GAME_LOCK_CARD,      // 锁定卡
        GAME_RELEASE_LOCK,   // 去锁定

        GAME_SUMMON_BOSS,    // 召唤boss卡

        GAME_ICE_CARD,     // 冰冻卡片
        GAME_RELEASE_ICE,  // 冰冻消失

        GAME_CRITICAL_FISH,  // 完成一条关键路径

        GAME_SPECIAL_STATE,
        GAME_SPECIAL_EFFECT,

        /// <summary>
        /// Raised when the capture count reaches a threshold, which triggers an automatic weapon
        /// switch.
        /// </summary>
        GAME_WEAPON_LIMIT,  // 抓捕成功数量达到阈值（自动换炮）
        GAME_FISH_OUT_OF_PATH,  // 有鱼游出路线

        GAME_ITEM_DROP,     //道具掉落

        UPDATE_TREASURE,    //宝石变化
        UPDATE_DIAMOND,    //钻石变化

        GAME_PROP_NUM,      // 道具数量改变
        GAME_AUTO_SHOOT,    // 炮弹自动发射
        GAME_UNLOCK_SWITCH,  //更换解锁武器类型

        /// <summary>
        /// UPDATE_LOTTERY and UPDATE_FISH come last, so adding members after them keeps all earlier
        /// values unchanged.
        /// </summary>
        UPDATE_LOTTERY,     // 幸运转盘 
        UPDATE_FISH,     // 新捕鱼 
        
}
