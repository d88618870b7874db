/// <summary>
///  功能描述：背包基础数据
/// </summary>
public class ItemModels: ModelsBase
{
}
