public enum PUBLIC_EVENT_TYPE
{
    /// <summary>
    /// Implicit values from 0 follow declaration order.
    /// </summary>
    COMMON_BUTTON_CLICK = 0,//通用按钮点击事件
    COMMON_CLOSEBUTTON_CLICK,//关闭按钮点击事件
    COMMON_LIST_MOVE,//列表移动事件
    COMMON_MENU_CHANGE,//界面菜单改变
    COMMON_DIALOG_OPEN,//对话框打开
    COMMON_DIALOG_CLOSE,//对话框关闭
} 
