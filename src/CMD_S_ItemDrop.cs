/*
 * Lists the items dropped by a player's catch, and each item names the fish that dropped it.
 */
using System.Collections.Generic;
using MyProto;

/// <summary>
/// 捕鱼掉落道具
/// </summary>
public class CMD_S_ItemDrop
{
    public int                  dwUserID;             //玩家ID
    public List<fall_item_toc>  ItemList;             //掉落道具
}
