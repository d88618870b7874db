/// <summary>
/// Two web view orientations: Portrait is zero and LandScape is one.
/// </summary>
public enum UniWebViewOrientation
{
    Portrait = 0,
    LandScape = 1,
}
