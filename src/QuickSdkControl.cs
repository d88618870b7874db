/*
 * Sends role and payment data to the QuickSDK instance. Role fields are rebuilt from
 * UserBaseInfoControl on each call, and the same role data goes with every pay request, so that
 * controller must be initialised first.
 */
using UnityEngine;
using System;
using MyProto;
using Engine;
using quicksdk;

public class QuickSdkControl : ControlsBase<QuickSdkControl> {


    public QuickSdkControl()
    {
    } 

    public void GameRoleInfo(int type)
    {
        // Type 1 reports role creation, 2 entering the game and 3 a role update. Any other value
        // sends nothing.
        if (type == 1)
            QuickSDK.getInstance().createRole(getGameRoleInfo());
        else if (type == 2)
            QuickSDK.getInstance().enterGame(getGameRoleInfo());
        else if (type == 3)
            QuickSDK.getInstance().updateRole(getGameRoleInfo()); 
    }

    public GameRoleInfo getGameRoleInfo()
    {
        // Only the role ID, level, name and VIP level come from the user controller. The balance,
        // server, creation time and the optional fields are fixed strings.
        return new GameRoleInfo
        { 
            gameRoleBalance = "0",//余额
            gameRoleID = ControlsBase<UserBaseInfoControl>.Instance.GetUserId().ToString(),//游戏角色ID
            gameRoleLevel = ControlsBase<UserBaseInfoControl>.Instance.GetLv().ToString(),//角色等级	
            gameRoleName = ControlsBase<UserBaseInfoControl>.Instance.GetName(),//角色名称	 
            partyName = "无",//所属帮会名称
            serverID = "1",//区服ID，用户所在服务器ID，A_B这种形式	
            serverName ="1号服务器",//区服名称，用户所在服务器名称
            vipLevel =ControlsBase<UserBaseInfoControl>.Instance.GetVipLv().ToString(),//VIP等级
            roleCreateTime = "roleCreateTime",//角色创建时间
            //以下是非必填参数，可以传入任何字符串，如果没有请传入""
            gameRoleGender = "无",//性别
            gameRolePower = "无",//角色战力
            partyId = "无",//所属帮会ID
            professionId = "无",//角色职业ID
            profession = "无",//角色职业名称
            partyRoleId ="无",//所属帮会角色ID
            partyRoleName ="无",//所属帮会角色名
            friendlist = "无"//游戏好友状态：0、该用户游戏好友全部在线，1、该用户游戏好友全部离线,2、该用户游戏好友在线人数大于0	 
        };
    }

    public void QuickSdkPay(int goodID, string name, int price) {
        OrderInfo oData = new OrderInfo();
        oData.goodsID = goodID.ToString();
        oData.goodsName = name;
        oData.amount = price;
        // The order id is the first 8 bytes of a new Guid read as a 64-bit integer, so its decimal
        // string can be negative.
        oData.cpOrderID = BitConverter.ToInt64(System.Guid.NewGuid().ToByteArray(), 0).ToString();
        oData.count = 1;
        ExtrasParams eParams = new ExtrasParams();
        eParams.name = ControlsBase<PayControls>.Instance.getProductName(goodID);
        eParams.payid = goodID.ToString();
        MyDebug.Log(JsonUtility.ToJson(eParams));
        // extrasParams carries the product name from PayControls and the goods id as JSON, for
        // example {"name":"...","payid":"12"}.
        oData.extrasParams = JsonUtility.ToJson(eParams);
        QuickSDK.getInstance().pay(oData, getGameRoleInfo());
    }

    /// <summary>
    /// The fields are public because JsonUtility serializes only public or [SerializeField] fields.
    /// </summary>
    public class ExtrasParams
    {
        public string name;
        public string payid;
    }
}
