/// <summary>
/// Four screen corners numbered 1 to 4; zero is undefined.
/// </summary>
public enum GAME_PLAYER_PIVOT
{
    TopLeft       = 1,
    TopRight      = 2,
    BottomLeft    = 3,
    BottomRight   = 4,
}
