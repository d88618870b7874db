/// <summary>
/// SceneManager.SceneTag of the fishing scene (GameView).
/// </summary>
public enum MyScene
{
    FISH_GAME = 4,  //捕鱼场景
}
