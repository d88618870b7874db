/// <summary>
/// SceneManager.SceneTag of the fishing scene (GameView); the MainGame loader scene is 3.
/// </summary>
public enum Scene
{
    MAINGAME = 4,   //捕鱼场景
}
