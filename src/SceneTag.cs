/// <summary>
/// SceneManager.SceneTag of the fishing scene (GameView).
/// </summary>
public enum SceneTag
{
    GameScene = 4,  //捕鱼场景
}
