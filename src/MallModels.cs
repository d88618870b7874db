/// <summary>
/// Empty model deriving from ModelsBase, declaring no members of its own.
/// </summary>
public class MallModels :ModelsBase
{
}
