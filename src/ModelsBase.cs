/// <summary>
/// 数据实体基类
/// </summary>
public class ModelsBase 
{
}
