/// <summary>
/// Holds a single constant, 32, named as a path index array length.
/// </summary>
public enum PATHDEFINE
{
    PATH_INDEX_ARR_LEN = 32,
}
