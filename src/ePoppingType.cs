/// <summary>
/// 特殊炮弹出提示类型, passed to GameMainView.showSpGun: 4 shows the bomb tip, 5 has no tip.
/// </summary>
public enum ePoppingType
{
    zidan = 4,      //核弹
    dongjie = 5,    //冰冻弹
}
