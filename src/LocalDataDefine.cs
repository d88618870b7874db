using System;

/// <summary>
/// Storage keys are non-readonly statics. Changing a key string means values saved under the old
/// string are no longer read.
/// </summary>
public class LocalDataDefine
{
    public LocalDataDefine()
    {
    }

    //----------------------------->存储数据的Key
    public static String LOCAL_KEY_USER_LOGINNAME = "loginusername";   //用户帐号，Key为此字段的一级存储跟MainPlayer.userName要保持一致
    public static String LOCAL_KEY_USER_PASSWORD = "loginpassword";    //告警
    public static String LOCAL_KEY_USER_NAME = "name";           //用户昵称
    public static String LOCAL_KEY_USER_COIN = "coin";           //用户金币
    public static String LOCAL_KEY_USER_TICKET = "ticket";         //用户奖券
    public static String LOCAL_KEY_USER_LEVEL = "level";          //用户等级
    public static String LOCAL_KEY_USER_EXP = "exp";            //用户经验
    public static String LOCAL_KEY_USER_VIPLV = "vipLv";          //VIP等级

    /// <summary>
    /// The three switch keys are separate from the user keys, so clearing user data by key list
    /// leaves them alone only if they are left out of that list.
    /// </summary>
    public static String LOCAL_KEY_EFFECT = "effect";             //按钮音效开关
    public static String LOCAL_KEY_MUSIC = "music";              //背景音乐开关
    public static String LOCAL_KEY_SHAKE = "shake";              //震动开关
}
