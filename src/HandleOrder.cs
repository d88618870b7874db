/// <summary>
/// 图片变换规则
/// </summary>

public enum HandleOrder
{
    /// <summary>
    /// Each name gives the order of flip, offset and rotate, covering all six permutations.
    /// </summary>
    翻转_偏移_旋转 = 1,
    翻转_旋转_偏移 = 2,
    偏移_翻转_旋转 = 3,
    偏移_旋转_翻转 = 4,
    旋转_偏移_翻转 = 5,
    旋转_翻转_偏移 = 6
};
