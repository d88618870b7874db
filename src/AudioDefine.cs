/**
 * 音效定义类
 */

using System.Runtime;

/// <summary>
/// These are non-readonly statics, so any code can reassign them and every later reader sees the
/// new value.
/// </summary>
public class AudioDefine
{
 
    
    /** 背景音乐 */
    public static string HALL_BG = "bgm_lobby";      //大厅背景音乐
    public static string WXHH_BG = "WXHHbgm";        //WXHH背景音乐
    public static string MATCH_BG = "bgm_cpt";        //比赛背景音乐
    
    /** 通用按钮点击音效 */
    public static string COMMON_BUTTON_CLICK = "B02";     //大厅点击界面中通用按钮的声音
    
    /** 捕获BOSS鱼 */
    public static string FISH_CATCH_BOSS = "CoinLightMove";

    /** 炮台切换 */
    public static string CHANGE_GUN = "change_seat";

    /** 主背景循环*/
    public static string MAIN_WAVE_LOOP = "WaveBackground";
}
