/// <summary>
/// 特殊鱼的种类ID, the same ids as the fish table (duobao_yulei).
/// </summary>
public enum EFISH_TYPE
{
    Mermaid = 5,    //美人鱼
    WuKong = 6,     //齐天大圣
}
