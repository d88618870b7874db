/// <summary>
/// SceneManager.SceneTag of the fishing scene (GameView).
/// </summary>
public enum ScenesTag
{
    Game = 4,   //捕鱼场景
}
