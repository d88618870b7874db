/// <summary>
/// 震屏类型, sent with GAME_CAMERA_SHAKE as a boxed int in this order (0 boss, 1 bomb, 3 laser).
/// </summary>
public enum GameBase
{
    BOSS_COMING,            //BOSS来临
    MERMAID_COMING,         //美人鱼来临
    RAINBOW_DRAGON_COMING,  //彩虹龙来临
    RAINBOW_DRAGON_END,     //彩虹龙结束
}
