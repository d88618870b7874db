using UnityEngine;
using MyProto;
using System.Collections.Generic;

/*--------------------------------------------------------------------修改密码/设置密码-------------------------*/

/// <summary>
/// 绑定手机请求
/// </summary>
public class RequestPhoneBindMsg : RequestMsgBase
{
	/// <summary>
	/// 手机号
	/// </summary>
	private string phone_num;
	
	/// <summary>
	/// 手机机器码
	/// </summary>
	private string machine_code;
	
	/// <summary>
	/// 验证码
	/// </summary>
	private string verification_code;
	
	/// <summary>
	/// 设置的新密码
	/// </summary>
	private string pass_md5;


	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestPhoneBindMsg()
	{
		// Every string starts empty rather than null, so setData always copies a non-null value
		// unless a setter was passed null.
		phone_num = string.Empty;
		machine_code = string.Empty;
		verification_code = string.Empty;
		pass_md5 = string.Empty;
		// Action 303 identifies this request to the server. The number must match the m_303_tos
		// message built in setData.
		setActionId(303);
	}	
	/// <summary>
	/// 设置手机号
	/// </summary>
	public void setPhoneNum(string num){
		phone_num = num;
	}
	
	public string getPhoneNum(){
		return phone_num;
	}
	
	
	/// <summary>
	/// 设置机器码
	/// </summary>
	public void setMachineCode(string code){
		machine_code = code;
	}
	
	public string getMachineCode(){
		return machine_code;
	}
	
	/// <summary>
	/// 设置验证码
	/// </summary>
	public void setVerificationCode(string vcode){
		verification_code = vcode;
	}
	
	public string getVerificationCode(){
		return verification_code;
	}
	 
	
	/// <summary>
	/// 设置密码
	/// </summary>
	public void setPassMD(string pass){
		// The value is sent exactly as given, with no hashing here. The caller must supply it
		// already in the form the server expects.
		pass_md5 = pass;
	}
	
	public string getPassMD(){
		return pass_md5;
	}

	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		// The message is built from the current field values each time this runs. Setters called
		// afterwards have no effect until setData is called again.
		m_303_tos msg = new m_303_tos();
		msg.phone_num = phone_num;
		msg.machine_code = machine_code;
		msg.verification_code = verification_code;
		msg.pass_md5 = pass_md5;
		setData (msg);
	}
}

/// <summary>
/// 请求获取验证码
/// </summary>
public class RequestPhoneGetCodeMsg : RequestMsgBase
{
	/// <summary>
	/// 手机号
	/// </summary>
	private string phone_num;

	/// <summary>
	/// 手机机器码
	/// </summary>
	private string machine_code;

	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestPhoneGetCodeMsg()
	{
		phone_num = string.Empty;
		machine_code = string.Empty;
		// Action 302 pairs with the m_302_tos message built below.
		setActionId(302);
	}	
	/// <summary>
	/// 设置手机号
	/// </summary>
	public void setPhoneNum(string num){
		phone_num = num;
	}
	
	public string getPhoneNum(){
		return phone_num;
	}
	
	/// <summary>
	/// 设置机器码
	/// </summary>
	public void setMachineCode(string code){
		machine_code = code;
	}
	
	public string getMachineCode(){
		return machine_code;
	}

	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		// Only the phone number and machine code go out. No verification code is part of this
		// request.
		m_302_tos msg = new m_302_tos();
		msg.phone_num = phone_num;
		msg.machine_code = machine_code;
		setData (msg);
	}
}

/// <summary>
/// 请求使用道具赠送手机话费券
/// </summary>
public class RequestPropPhoneMsg : RequestMsgBase{
	
	private int prop_id;
	private int prop_num;
	private string put_telephone;
	
	public RequestPropPhoneMsg(){
		prop_id = 0;
		prop_num = 0;
		put_telephone = string.Empty;
		// Action 638 pairs with m_638_tos. The phone number starts empty and is sent empty if the
		// property is never set.
		setActionId(638);
	}
	
	public string Put_telephone
	{
		get { return put_telephone; }
		set { put_telephone = value; }
	}
	
	/// <summary>
	/// 设置道具id
	/// </summary>
	/// <param name='id'>
	/// Identifier.
	/// </param>
	public void setPropId(int id){
		prop_id = id;
	}
	
	/// <summary>
	/// 返回道具id
	/// </summary>
	public int getPropId(){
		return prop_id;
	}
	
	/// <summary>
	/// 设置道具数量
	/// </summary>
	public void setPropNum(int num){
		prop_num = num;
	}
	
	/// <summary>
	/// 返回道具数量
	/// </summary>
	public int getPropNum(){
		return prop_num;
	}
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		// The prop id, count and phone number are sent without range checks, so zero or negative
		// counts reach the server unchanged.
		m_638_tos msg = new m_638_tos();
		msg.prop_id = prop_id;
		msg.prop_num = prop_num;
		msg.put_telephone = put_telephone;
		setData(msg);
	}
	
}
/*-----------------------------------------------------------------玩家升级-----------------------------------------*/

/// <summary>
/// 请求升级   action 1120
/// </summary>
public class RequestRaiseHandMsg :RequestMsgBase{
	
	private int room_id;
	private int table_id;
	private int info;
	
	public RequestRaiseHandMsg(){
		room_id = 0;
		table_id = 0;
		info = 0;
		// Action 1120 pairs with m_1120_tos in setData.
		setActionId(1120);
	}
	
	public void setRoomId(int id){
		 room_id = id;
	}
	public int getRoomId(){
		return room_id;
	}
	
	public void setTableId(int id){
		 table_id = id;
	}
	public int getTableId(){
		return table_id;
	}
	
	public void setInfo(int val){
		 info = val;
	}
	public int getInfo(){
		return info;
	}
	
	public void setData(){
		// Room, table and info default to zero when their setters are not called.
		m_1120_tos msg = new m_1120_tos();
		msg.room_id = room_id;
		msg.table_id = table_id;
		msg.info = info;
		setData(msg);
	}
}

/*--------------------------------------------------------------------排行------------------------------*/

/// <summary>
/// 请求排行榜（action:773）
/// </summary>
public class RequestRankListMsg : RequestMsgBase
{
	/// <summary>
	/// 玩家标识id
	/// </summary>
	private int player_id;
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestRankListMsg()
	{
		player_id = 0;
		// Action 773 pairs with m_773_tos. A player id of zero is sent if none was set.
		setActionId(773);
	}
	
	public void setPalyerId(int id)
	{
		player_id = id;
	}
	
	public int getPalyerId()
	{
		return player_id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_773_tos msg = new m_773_tos();
		msg.player_id = player_id;
		setData(msg);
	}
}

/*-----------------------------------------------------------------请求断线重连钱的死亡鱼数据  action10040-------------*/
public class RequestReConnectFishDeadMsg : RequestMsgBase
{

	private int roomId;
	private int tableId;
	private int seat_id;
	private int player_id;
	
	private List<int> szfish_id;
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestReConnectFishDeadMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_id = 0;
		player_id = 0;
		
		szfish_id = new List<int>();
		
		// Action 10040 pairs with m_10040_tos. The list is created here so setFishId and setData
		// never see null.
		setActionId(10040);
	}
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatId(int id){
		seat_id = id;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatId(){
		return seat_id;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 设置鱼ID
	/// </summary>
	public void setFishId(List<int> id){
		// Each call appends to the stored list and never clears it, so calling this twice sends
		// the ids of both lists, duplicates included. The caller's list is read element by element
		// rather than kept, so later changes to it do not reach this message.
		for(int i=0;i<id.Count;++i){
			szfish_id.Add(id[i]);
		}
	}
	
	/// <summary>
	/// 返回鱼ID
	/// </summary>
	public List<int> getFishId(){
		// This returns the live internal list, so adding to it changes what the next setData
		// sends.
		return szfish_id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		// Room, table, seat and player are sent as stored. Any that were never set go out as zero.
		m_10040_tos msg = new m_10040_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.seat_id = seat_id;
		msg.player_id = player_id;
		// The ids are copied one by one into the message's own list in stored order. An empty list
		// sends no fish ids, and the other fields are still sent.
		for(int i=0;i<szfish_id.Count;++i){
			msg.szfish_id.Add(szfish_id[i]);
		}
		setData(msg);	
	}
}
/*------------------------------------------------------请求重连的信息 action273----------------------------------------*/


/// <summary>
/// 请求重连的信息
/// </summary>
public class RequestReconnectInfoMsg : RequestMsgBase
{
	/// <summary>
	/// 值
	/// </summary>
	private int info;
	
	public RequestReconnectInfoMsg()
	{
		info = 0;
		// Action 273 pairs with m_273_tos.
		setActionId(273);
	}
	
	/// <summary>
	/// 设置值
	/// </summary>
	public void setInfo(int val)
	{
		info = val;
	}
	
	
	/// <summary>
	/// 返回值
	/// </summary>
	public int getInfo()
	{
		return info;
	}
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_273_tos msg = new m_273_tos();
		msg.info = info;
		setData(msg);
	}
}

/// <summary>
/// 请求重连（action:268）
/// </summary>
public class RequestReconnectMsg : RequestMsgBase
{
	/// <summary>
	/// 本次登陆类型
	/// 0普通登陆， 1：手机登陆，2：qq登陆，3：微信登陆，4：其他微信登陆（第三方）--
	/// </summary>
	private int logon_type;
	
	/// <summary>
	/// 渠道标识
	/// </summary>
	private string channel_id;
	
	/// <summary>
	/// 机器码
	/// </summary>
	private string machine_code;

	/// <summary>
	/// 新增字段：被弹QM微信授权的token码
	/// </summary>
	private string qm_wechar_token;
	
	/// <summary>
	/// 新增字段:quicksdk登陆后的用户名
	/// </summary>
	private string quick_sdk_num;
	
	/// <summary>
	/// 手机号码
	/// </summary>
	private string phone_num;
	
	/// <summary>
	/// Q帐号
	/// </summary>
	private string qq_num;
	
	/// <summary>
	/// 微信帐号
	/// </summary>
	private string we_chat_num;
	
	/// <summary>
	/// 系统账号
	/// </summary>
	private string account;
	
	/// <summary>
	/// 系统账号登录密码md5加密后数据（调用方在本地进行密码加密，加密后数据在此上传）
	/// </summary>
	private string pass_md5;
	
	public string Qm_wechar_token
	{
		get { return qm_wechar_token; }
		set { qm_wechar_token = value; }
	}
	
	public string Quick_sdk_num
	{
		get { return quick_sdk_num; }
		set { quick_sdk_num = value; }
	}
	
	public RequestReconnectMsg()
	{
		// Logon type follows the field note above: 0 normal, 1 phone, 2 QQ, 3 WeChat, 4 other
		// WeChat.
		logon_type = 0;
		channel_id = string.Empty;
		machine_code = string.Empty;
		phone_num = string.Empty;
		qq_num = string.Empty;
		we_chat_num = string.Empty;
		account = string.Empty;
		pass_md5 = string.Empty;
		// This assignment goes through the property, which sets the same field the message reads.
		Qm_wechar_token = string.Empty;
		quick_sdk_num = string.Empty;
		// Action 268 pairs with m_268_tos. All credential fields are sent on every reconnect, so
		// the unused ones go out empty.
		setActionId(268);
	}
	
	/// <summary>
	/// 设置本次登陆类型
	/// </summary>
	/// <param name="type">Type.</param>
	public void setLogonType(int type)
	{
		logon_type = type;
	}

	/// <summary>
	/// 返回登陆类型
	/// </summary>
	/// <returns>The logon type.</returns>
	public int getLogonType()
	{
		return logon_type;
	}
	
	/// <summary>
	/// 设置渠道id
	/// </summary>
	/// <param name="type">id</param>
	public void setChannelId(string id)
	{
		channel_id = id;
	}
	
	/// <summary>
	/// 返回渠道id
	/// </summary>
	public string getChannelId()
	{
		return channel_id;
	}
	
	/// <summary>
	/// 设置机器码
	/// </summary>
	public void setMachineCode(string code)
	{
		machine_code = code;
	}
	
	/// <summary>
	/// 返回机器码
	/// </summary>
	public string getMachineCode()
	{
		return machine_code;
	}
	
	/// <summary>
	/// 设置手机号码
	/// </summary>
	public void setPhoneNum(string num)
	{
		phone_num = num;
	}
	
	/// <summary>
	/// 返回手机号码
	/// </summary>
	public string getPhoneNum()
	{
		return phone_num;
	}
	
	/// <summary>
	/// 设置 Q 帐号
	/// </summary>
	public void setQQNum(string num)
	{
		qq_num = num;
	}
	
	/// <summary>
	/// 返回 Q 帐号
	/// </summary>
	public string getQQNum()
	{
		return qq_num;
	}
	
	/// <summary>
	/// 设置微信帐号
	/// </summary>
	public void setWeChatNum(string num)
	{
		we_chat_num = num;
	}

	/// <summary>
	/// 返回微信帐号
	/// </summary>
	public string getWeChatNum()
	{
		return we_chat_num;
	}
	
	/// <summary>
	/// 设置账号
	/// </summary>
	public void setAccount(string acc)
	{
		account = acc;
	}
	
	/// <summary>
	/// 返回账号
	/// </summary>
	public string getAccount()
	{
		return account;
	}

	/// <summary>
	/// 设置登陆密码
	/// </summary>
	public void setPasswordMd5(string password)
	{
		// The stored value is sent as is. Per the field note, hashing is done by the caller before
		// this is set.
		pass_md5 = password;
	}
	
	/// <summary>
	/// 返回登陆密码
	/// </summary>
	public string getPasswordMd5()
	{
		return pass_md5;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		// Every field is copied whatever the logon type, so the server must tell which credential
		// applies from logon_type.
		m_268_tos msg = new m_268_tos();
		msg.logon_type = logon_type;
		msg.channel_id = channel_id;
		msg.machine_code = machine_code;
		msg.phone_num = phone_num;
		msg.qq_num = qq_num;
		msg.we_chat_num = we_chat_num;
		msg.account = account;
		msg.pass_md5 = pass_md5;
		msg.qm_wechar_token = qm_wechar_token;
		msg.quick_sdk_num = quick_sdk_num;
		setData (msg);
	}


}

 
/******************************************************************************************************/

/// <summary>
/// 请求登陆
/// </summary>
public class RequestRegisterMsg : RequestMsgBase
{
	/// <summary>
	/// 玩家类别
	/// </summary>
	private int player_type;

	/// <summary>
	/// 渠道id
	/// </summary>
	private string channel_id;

	/// <summary>
	/// 机器码
	/// </summary>
	private string machine_code;

	/// <summary>
	/// 手机号码
	/// </summary>
	private string phone_num;

	/// <summary>
	/// Q帐号
	/// </summary>
	private string qq_num;

	/// <summary>
	/// 微信帐号
	/// </summary>
	private string we_chat_num;

	/// <summary>
	/// 系统账号
	/// </summary>
	private string account;

	/// <summary>
	/// 系统账号登录密码md5加密后数据（调用方在本地进行密码加密，加密后数据在此上传）
	/// </summary>
	private string pass_md5;

	/// <summary>
	/// 昵称
	/// </summary>
	private string nick_name;

	/// <summary>
	/// 玩家头像
	/// </summary>
	private int portrait_id;
	
	
	/// <summary>
	///  imei 码
	/// </summary>
	private string imei_id;
	
	
	/// <summary>
	///  idfa 
	/// </summary>
	private string idfa_id;
	
	public string Imei_id
	{
		get { return imei_id; }
		set { imei_id = value; }
	}
	
	public string Idfa_id
	{
		get { return idfa_id; }
		set { idfa_id = value; }
	}
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestRegisterMsg()
	{
		player_type = 0;
		channel_id = string.Empty;
		machine_code = string.Empty;
		phone_num = string.Empty;
		qq_num = string.Empty;
		we_chat_num = string.Empty;
		account = string.Empty;
		pass_md5 = string.Empty;
		nick_name = string.Empty;
		portrait_id = 0;
		 // The imei and idfa values start empty and are only changed through their properties. No
		 // setter method exists for them.
		 imei_id = string.Empty;
		 idfa_id = string.Empty;
		// Action 265 pairs with m_265_tos built in setData.
		setActionId(265);
	}	
	
	/// <summary>
	/// 设置玩家类型
	/// </summary>
	/// <param name="type">Type.</param>
	public void setPlayerType(int type)
	{
		player_type = type;
	}

	/// <summary>
	/// 返回玩家类型
	/// </summary>
	/// <returns>The player type.</returns>
	public int getPlayerType()
	{
		return player_type;
	}
	
	/// <summary>
	/// 设置渠道id
	/// </summary>
	/// <param name="type">id</param>
	public void setChannelId(string id)
	{
		channel_id = id;
	}

	/// <summary>
	/// 返回渠道id
	/// </summary>
	public string getChannelId()
	{
		return channel_id;
	}

	/// <summary>
	/// 设置机器码
	/// </summary>
	public void setMachineCode(string code)
	{
		machine_code = code;
	}

	/// <summary>
	/// 返回机器码
	/// </summary>
	public string getMachineCode()
	{
		return machine_code;
	}

	/// <summary>
	/// 设置手机号码
	/// </summary>
	public void setPhoneNum(string num)
	{
		phone_num = num;
	}

	/// <summary>
	/// 返回手机号码
	/// </summary>
	public string getPhoneNum()
	{
		return phone_num;
	}

	/// <summary>
	/// 设置 Q 帐号
	/// </summary>
	public void setQQNum(string num)
	{
		qq_num = num;
	}

	/// <summary>
	/// 返回 Q 帐号
	/// </summary>
	public string getQQNum()
	{
		return qq_num;
	}

	/// <summary>
	/// 设置微信帐号
	/// </summary>
	public void setWeChatNum(string num)
	{
		we_chat_num = num;
	}
	
	/// <summary>
	/// 返回微信帐号
	/// </summary>
	public string getWeChatNum()
	{
		return we_chat_num;
	}

	/// <summary>
	/// 设置账号
	/// </summary>
	public void setAccount(string acc)
	{
		account = acc;
	}
	
	/// <summary>
	/// 返回账号
	/// </summary>
	public string getAccount()
	{
		return account;
	}
	
	/// <summary>
	/// 设置登陆密码
	/// </summary>
	public void setPasswordMd5(string password)
	{
		pass_md5 = password;
	}
	
	/// <summary>
	/// 返回登陆密码
	/// </summary>
	public string getPasswordMd5()
	{
		return pass_md5;
	}

	/// <summary>
	/// 设置昵称
	/// </summary>
	public void setNickName(string name)
	{
		nick_name = name;
	}
	
	/// <summary>
	/// 返回昵称
	/// </summary>
	public string getNickName()
	{
		return nick_name;
	}
	
	/// <summary>
	/// 设置玩家头像
	/// </summary>
	public void setPortraitId(int id)
	{
		portrait_id = id;
	}

	/// <summary>
	/// 返回玩家头像
	/// </summary>
	public int getPortraitId()
	{
		return portrait_id;
	}

	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		// All twelve fields are sent together. Any fields the caller did not set go out as empty
		// strings or zero.
		m_265_tos msg = new m_265_tos();
		msg.player_type = player_type;
		msg.channel_id = channel_id;
		msg.machine_code = machine_code;
		msg.phone_num = phone_num;
		msg.qq_num = qq_num;
		msg.we_chat_num = we_chat_num;
		msg.account = account;
		msg.pass_md5 = pass_md5;
		msg.nick_name = nick_name;
		msg.portrait_id = portrait_id;
		msg.imei_id = imei_id;
		msg.idfa_id = idfa_id;
		setData (msg);
	}
}

/*--------------------------------------------------------------------道具出售------------------------------*/

/// <summary>
/// 请求使用道具出售金币
/// </summary>
public class RequestSellPropMsg : RequestMsgBase{
	
	private int prop_id;
	private int prop_num;
	
	public RequestSellPropMsg(){
		prop_id = 0;
		prop_num = 0;
		// Action 610 pairs with m_610_tos.
		setActionId(610);
	}
	
	/// <summary>
	/// 设置道具id
	/// </summary>
	/// <param name='id'>
	/// Identifier.
	/// </param>
	public void setPropId(int id){
		prop_id = id;
	}
	
	/// <summary>
	/// 返回道具id
	/// </summary>
	public int getPropId(){
		return prop_id;
	}
	
	/// <summary>
	/// 设置道具数量
	/// </summary>
	public void setPropNum(int num){
		prop_num = num;
	}
	
	/// <summary>
	/// 返回道具数量
	/// </summary>
	public int getPropNum(){
		return prop_num;
	}
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		m_610_tos msg = new m_610_tos();
		msg.prop_id = prop_id;
		msg.prop_num = prop_num;
		setData(msg);
	}
	
}

//---------------------------------------------------------------握手(110)

/// <summary>
/// 断线重连后 验证玩家是否存在
/// </summary>
public class RequestShakeHandMsg : RequestMsgBase
{
	
	/// <summary>
	/// 玩家id
	/// </summary>
	private int player_id;
	
	/// <summary>
	/// 账号
	/// </summary>
	private string account;
	
	/// <summary>
	/// 发送时间
	/// </summary>
	private long send_from_server;
	

	
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestShakeHandMsg()
	{
		player_id = 0;
		account = string.Empty;
		send_from_server = 0;
		// Action 110 pairs with m_110_tos. send_from_server is a long, so its setter and getter
		// use long to avoid truncation.
		setActionId(110);
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id)
	{
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId()
	{
		return player_id;
	}
	
	/// <summary>
	/// 设置账号
	/// </summary>
	public void setAccount(string s)
	{
		account = s;
	}
	
	/// <summary>
	/// 返回账号
	/// </summary>
	public string getAccount()
	{
		return account;
	}
	
	/// <summary>
	/// 设置发送时间
	/// </summary>
	public void setSendFromServer(long num){
		send_from_server = num;
	}
	
	/// <summary>
	/// 返回发送时间
	/// </summary>
	public long getSendFromServer(){
		return send_from_server;
	}
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_110_tos msg = new m_110_tos();
		msg.player_id = player_id;
		msg.account = account;
		// The time is sent back exactly as it was stored. This class does no conversion.
		msg.send_from_server = send_from_server;
		setData (msg);
	}
	
}

/*--------------------------------------------------------------------分享------------------------------*/

/// <summary>
/// 请求分享
/// </summary>
public class RequestShareMsg : RequestMsgBase
{
	private int info;
	
	public RequestShareMsg()
	{
		info = 0;
		// Action 523 pairs with m_523_tos.
		setActionId(523);
	}
	
	public void setInfo(int info)
	{
		this.info = info;
	}
	
	public int getInfo()
	{
		return info;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_523_tos msg = new m_523_tos();
		msg.info = info;
		setData(msg);
	}
}

/*-------------------------------------------------------------------请求炮弹（创建）消息  action10003---------------------------*/

public class RequestShootBulletMsg : RequestMsgBase
{
	private int roomId;
	private int tableId;
	/// <summary>
	/// bullet_id is the only long field here. It is copied into the message without narrowing.
	/// </summary>
	private long bullet_id;
	private int seat_id;
	private int player_id;
	private int bullet_radian;
	private int bullet_level;
	private int bullet_multiple;
	private int bullet_speed;
	
	/// <summary>
	/// 能量
	/// </summary>
	private int buttle_recover_count;
	
	/// <summary>
	/// 坐标
	/// </summary>
	private float startX;
	private float startY;
	
	/// <summary>
	/// 方向
	/// </summary>
	private float dirX;
	private float dirY;
	
	/// <summary>
	/// 子弹生命时间
	/// </summary>
	private int liveTime;
	
	/// <summary>
	/// 子弹生命最大时间
	/// </summary>
	private int liveMaxTime;
	
	/// <summary>
	/// 显示子弹（同步）：追踪类子弹显示，默认显示
	///  0不显示，1显示追踪目标
	/// </summary>
	private int aimFishId;
	
	/// <summary>
	/// xiao gun
	/// </summary>
	private int trigger_property;
	
	
	private int gun_id;
	
	private int gun_direction;
	
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestShootBulletMsg()
	{
		roomId = 0;
		tableId = 0;
		bullet_id = 0;
		seat_id = 0;
		player_id = 0;
		bullet_radian = 0;
		bullet_level = 0;
		bullet_multiple = 0;
		bullet_speed = 0;
		buttle_recover_count = 0;
		startX = 0;
		startY = 0;
		dirX = 0;
		dirY = 0;
		liveTime = 0;
		liveMaxTime = 0;
		aimFishId = 0;
		trigger_property = 0;
		gun_id = 0;
		gun_direction = 0;
		// Action 10003 pairs with m_10003_tos. All twenty fields default to zero, so unset ones
		// are sent as zero.
		setActionId(10003);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置子弹ID
	/// </summary>
	public void setBulletId(long id){
		bullet_id = id;
	}
	
	/// <summary>
	/// 返回子弹ID
	/// </summary>
	public long getBulletId(){
		return bullet_id;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatId(int id){
		seat_id = id;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatId(){
		return seat_id;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 设置子弹角度
	/// </summary>
	public void setBulletRadian(int radian){
		bullet_radian = radian;
	}
	
	/// <summary>
	/// 返回子弹角度
	/// </summary>
	public int getBulletRadian(){
		return bullet_radian;
	}
	
	/// <summary>
	/// 设置子弹等级
	/// </summary>
	public void setBulletLv(int lv){
		bullet_level = lv;
	}
	
	/// <summary>
	/// 返回子弹等级
	/// </summary>
	public int getBulletLv(){
		return bullet_level;
	}
	
	/// <summary>
	/// 设置子弹倍率
	/// </summary>
	public void setBulletMultiple(int mul){
		bullet_multiple = mul;
	}
	
	/// <summary>
	/// 返回子弹倍数
	/// </summary>
	public int getBulletMultiple(){
		return bullet_multiple;
	}
	
	/// <summary>
	/// 设置子弹速度
	/// </summary>
	public void setBulletSpeed(int speed){
		bullet_speed = speed;
	}
	
	/// <summary>
	/// 返回子弹速度
	/// </summary>
	public int getBulletSpeed(){
		return bullet_speed;
	}
	
	/// <summary>
	/// 设置能量
	/// </summary>
	public void setButtleRecoverCount(int count){
		buttle_recover_count = count;
	}
	
	/// <summary>
	/// 返回能量
	/// </summary>
	public int getButtleRecoverCount(){
		return buttle_recover_count;
	}
	
	/// <summary>
	/// 设置坐标 x
	/// </summary>
	public void setStartX(float x){
		startX = x;
	}
	
	/// <summary>
	/// 返回坐标 x
	/// </summary>
	public float getStartX(){
		return startX;
	}
	
	/// <summary>
	/// 设置坐标 y
	/// </summary>
	public void setStartY(float y){
		startY = y;
	}
	
	/// <summary>
	/// 返回坐标 y
	/// </summary>
	public float getStartY(){
		return startY;
	}
	
	/// <summary>
	/// 设置方向 x
	/// </summary>
	public void setDirX(float x){
		dirX = x;
	}
	
	/// <summary>
	/// 返回方向 x
	/// </summary>
	public float getDirX(){
		return dirX;
	}
	
	/// <summary>
	/// 设置方向 y
	/// </summary>
	public void setDirY(float y){
		dirY = y;
	}
	
	/// <summary>
	/// 返回方向 y
	/// </summary>
	public float getDirY(){
		return dirY;
	}
	
	/// <summary>
	/// 设置子弹存在时间
	/// </summary>
	public void setLiveTime(int time){
		liveTime = time;
	}
	
	/// <summary>
	/// 返回子弹存在时间
	/// </summary>
	public int getLiveTime(){
		return liveTime;
	}
	
	/// <summary>
	/// 设置子弹最大存在时间
	/// </summary>
	public void setLiveMaxTime(int time){
		liveMaxTime = time;
	}
	
	/// <summary>
	/// 返回子弹最大存在时间
	/// </summary>
	public int getLiveMaxTime(){
		return liveMaxTime;
	}
	
	/// <summary>
	/// 设置射击目标
	/// </summary>
	public void setAimFishId(int id){
		aimFishId = id;
	}
	
	/// <summary>
	/// 返回射击目标
	/// </summary>
	public int getAimFishId(){
		return aimFishId;
	}
	
	/// <summary>
	/// 设置触发的道具id
	/// </summary>
	public void setTriggerProperty(int id){
		trigger_property = id;
	}
	
	public int getTriggerProperty(){
		return trigger_property;
	}

	public void setGunId(int id)
	{
		gun_id = id;
	}

	/// <summary>
	/// This returns gun_id, the same field setGunId writes.
	/// </summary>
	public int getGunType()
	{
		return gun_id;
	}
	
	public void setDunDirection(int direction)
	{
		gun_direction = direction;
	}

	/// <summary>
	/// This returns gun_direction, the value set by setDunDirection.
	/// </summary>
	public int getDunDirection()
	{
		return gun_direction;
	}
	
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		// Fields are copied one to one. The start coordinates and direction stay floats and are
		// not scaled or normalised here.
		m_10003_tos msg = new m_10003_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.bullet_id = bullet_id;
		msg.seat_id = seat_id;
		msg.player_id = player_id;
		msg.bullet_radian = bullet_radian;
		msg.bullet_level = bullet_level;
		msg.bullet_multiple = bullet_multiple;
		msg.bullet_speed = bullet_speed;
		msg.buttle_recover_count = buttle_recover_count;
		msg.startX = startX;
		msg.startY = startY;
		msg.dirX = dirX;
		msg.dirY = dirY;
		msg.liveTime = liveTime;
		msg.liveMaxTime = liveMaxTime;
		msg.aimFishId = aimFishId;
		msg.trigger_property = trigger_property;
		msg.gun_id = gun_id;
		msg.gun_direction = gun_direction;
		setData(msg);
	}
	
}


/*----------------------------------------------------------------------道具首页信息------------------------------*/

/// <summary>
/// 请求道具首页信息
/// </summary>
public class RequestShopBoxInfoMsg : RequestMsgBase{
	
	
	public RequestShopBoxInfoMsg(){
		// Action 542 pairs with m_542_tos. The request carries no fields.
		setActionId(542);
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		// An empty message is still sent, since the action id alone identifies the request.
		m_542_tos msg = new m_542_tos();
		setData(msg);
	}
}

/*--------------------------------------------------------------------领取道具箱子-----------------------------------*/

/// <summary>
/// 请求领取道具箱子
/// </summary>
public class RequestShopBoxReciverMsg : RequestMsgBase{
	
	private int id;
	
	public RequestShopBoxReciverMsg(){
		id = 0;
		// Action 543 pairs with m_543_tos. A box id of zero is sent if none was set.
		setActionId(543);
	}
	
	/// <summary>
	/// 设置箱子id
	/// </summary>
	public void setId(int num){
		id = num;
	}
	
	/// <summary>
	/// 返回箱子id
	/// </summary>
	public int getId(){
		return id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		m_543_tos msg = new m_543_tos();
		msg.id = id;
		setData(msg);
	}
}

/*---------------------------------------------------------------------------签到（报名签到）------------------------*/
/// <summary>
/// 请求签到（action:758）
/// </summary>
public class RequestSignInMsg : RequestMsgBase{
	
	/// <summary>
	/// 值
	/// </summary>
	private int info;
	
	
	public RequestSignInMsg(){
		info = 0;
		// Action 758 pairs with m_758_tos.
		setActionId(758);
	}
	
	/// <summary>
	/// 设置值
	/// </summary>
	/// ，-1，为上一次签到的数据
	public void setInfo(int id){
		// Per the note above, -1 refers to the data of the previous sign-in.
		info = id;
	}
	
	/// <summary>
	/// 返回值
	/// </summary>
	public int getInfo(){
		return info;
	}
	
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		m_758_tos msg = new m_758_tos();
		msg.info = info;
		setData(msg);
	}
	
}
/*----------------------------------------------------领取（签到领取） action:757---------------------*/

/// <summary>
/// 请求领取签到物品（action:757）
/// </summary>
public class RequestSignInReceiveMsg : RequestMsgBase{
	
	
	/// <summary>
	/// 领取的签到id
	/// </summary>
	private int info;
	
	
	public RequestSignInReceiveMsg(){
		info = 0;
		// Action 757 pairs with m_757_tos.
		setActionId(757);
	}
	
	public void setInfo(int id){
		info = id;
	}
	
	public int getInfo(){
		return info;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		m_757_tos msg = new m_757_tos();
		msg.info = info;
		setData(msg);
	}
} 

/*-------------------------------------------------------------------个性签名-----------------------*/

/// <summary>
/// 请求个性签名
/// </summary>
public class RequestSignatureMsg : RequestMsgBase{
	
	/// <summary>
	/// 签名
	/// </summary>
	private string signature;
	

	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestSignatureMsg()
	{
		signature = string.Empty;
		// Action 765 pairs with m_765_tos. The signature starts empty, so an unset request sends
		// an empty string.
		setActionId(765);
	}	
	
	/// <summary>
	/// 设置个性
	/// </summary>
	public void setSignaTure(string signa)
	{
		signature = signa;
	}
	
	/// <summary>
	/// 返回个性
	/// </summary>
	public string getSignaTure()
	{
		return signature;
		
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_765_tos msg = new m_765_tos();
		msg.signature = signature;
		setData (msg);
	}
}

/*--------------------------------------------------------------------合成道具------------------------------*/

/// <summary>
/// 请求合成道具
/// </summary>
public class RequestSyntheticPropMsg : RequestMsgBase{
	
	private int prop_id;
	private int prop_num;
	
	public RequestSyntheticPropMsg(){
		prop_id = 0;
		prop_num = 0;
		// Action 650 pairs with m_650_tos.
		setActionId(650);
		}
	
	/// <summary>
	/// 设置道具号
	/// </summary>
	public void setPropId(int id){
		prop_id = id;
	}
	
	/// <summary>
	/// 返回 道具号
	/// </summary>
	public int getPropId(){
		return prop_id;
	}
	
	/// <summary>
	/// 设置数量
	/// </summary>
	public void setPropNum(int num){
		prop_num = num;
	}
	
	/// <summary>
	/// 返回数量
	/// </summary>
	public int getPropNum(){
		return prop_num;
	}

	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		m_650_tos msg = new m_650_tos();
		msg.prop_id = prop_id;
		msg.prop_num = prop_num;
		setData(msg);
	}
	
}

/*--------------------------------------------------------------------帮助-系统公告------------------------------*/

/// <summary>
/// 请求系统公告
/// </summary>
public class RequestSystemGongGaoMsg : RequestMsgBase{
	
	private int player_id;
	
	
	public RequestSystemGongGaoMsg()
	{
		player_id = 0;
		// Action 767 pairs with m_767_tos.
		setActionId(767);
	}
	
	public void setPlayerId(int id)
	{
		player_id = id;
	}
	
	public int getPlayerId()
	{
		return player_id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_767_tos msg = new m_767_tos();
		msg.player_id = player_id;
		setData (msg);
	}
}

/*------------------------------------------------------------------------------------解锁炮---(炮的信息---休闲场)---------*/
/// <summary>
/// 请求解锁铜皮炮信息（action:10024）
/// </summary>
public class RequestUnlockGunLvInfoMsg : RequestMsgBase
{
	
	private int roomId;
	private int tableId;
	private int seat_index;
	private int player_id;
	
	public RequestUnlockGunLvInfoMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		player_id = 0;
		// Action 10024 pairs with m_10024_tos.
		setActionId(10024);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatIndex(int index){
		seat_index = index;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatIndex(){
		return seat_index;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_10024_tos msg = new m_10024_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.seat_index = seat_index;
		msg.player_id = player_id;
		setData(msg);	
	}
}
 
/// <summary>
/// 请求解锁指定等级炮（action:10020）
/// </summary>
public class RequestUnlockGunLvMsg : RequestMsgBase
{
	
	
	private int roomId;
	private int tableId;
	private int seat_index;
	private int player_id;
	private int gun_lv;
	private int unlock_immediately;
	
	public RequestUnlockGunLvMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		player_id = 0;
		gun_lv = 0;
		unlock_immediately = 0;
		// Action 10020 pairs with m_10020_tos. unlock_immediately is an int flag and defaults to
		// zero.
		setActionId(10020);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatIndex(int index){
		seat_index = index;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatIndex(){
		return seat_index;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 是否立即解锁
	/// </summary>
	public void setUnlockImmediately(int lv){
		unlock_immediately = lv;
	}
	
	/// <summary>
	/// 返回是否立即解锁
	/// </summary>
	public int getUnlockImmediately(){
		return unlock_immediately;
	}
	
	/// <summary>
	/// 设置炮台安级别
	/// </summary>
	public void setGunLv(int lv){
		gun_lv = lv;
	}
	
	/// <summary>
	/// 返回炮台安级别
	/// </summary>
	public int getGunLv(){
		return gun_lv;
	}
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_10020_tos msg = new m_10020_tos();
		msg.roomId = roomId;
		msg.tableId =tableId;
		msg.seat_index = seat_index;
		msg.player_id = player_id;
		msg.gun_lv = gun_lv;
		msg.unlock_immediately = unlock_immediately;
		setData(msg);	
	}
}

/// <summary>
/// 请求解锁小炮台（action：10022）
/// </summary>
public class RequestUnlockMinGunMsg : RequestMsgBase
{
	
	
	private int roomId;
	private int tableId;
	private int seat_index;
	private int player_id;
	private int little_gun_id;
	
	public RequestUnlockMinGunMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		player_id = 0;
		little_gun_id = 0;
		// Action 10022 pairs with m_10022_tos.
		setActionId(10022);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatIndex(int index){
		seat_index = index;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatIndex(){
		return seat_index;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 设置小炮台ID
	/// </summary>
	public void setLittleGunId(int id){
		little_gun_id = id;
	}
	
	/// <summary>
	/// 返回小炮台ID
	/// </summary>
	public int getLittleGunId(){
		return little_gun_id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_10022_tos msg = new m_10022_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.seat_index = seat_index;
		msg.player_id = player_id;
		msg.little_gun_id = little_gun_id;
		setData(msg);	
	}
}

/*-------------------------------------------------------------------------------------解锁炮头---(炮头的信息--休闲场)------*/
/// <summary>
/// 请求炮头信息 （action:10011）
/// </summary>
public class RequestUpdataGunInfoMsg : RequestMsgBase
{
	
	
	private int roomId;
	private int tableId;
	private int seat_index;
	private int gun_id;
	private int gun_lv;
	private int little_gun_id;
	
	public RequestUpdataGunInfoMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		gun_id = 0;
		gun_lv = 0;
		little_gun_id = 0;
		// Action 10011 pairs with m_10011_tos. This request carries gun and little-gun ids instead
		// of a player id.
		setActionId(10011);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatIndex(int index){
		seat_index = index;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatIndex(){
		return seat_index;
	}
	
	/// <summary>
	/// 设置炮ID
	/// </summary>
	public void setGunId(int id){
		gun_id = id;
	}
	
	/// <summary>
	/// 返回炮ID
	/// </summary>
	public int getGunId(){
		return gun_id;
	}
	
	/// <summary>
	/// 设置炮等级
	/// </summary>
	public void setGunLv(int lv){
		gun_lv = lv;
	}
	
	/// <summary>
	/// 返回炮等级
	/// </summary>
	public int getGunLv(){
		return gun_lv;
	}
	
	/// <summary>
	/// 设置小炮台ID
	/// </summary>
	public void setLittleGunId(int id){
		little_gun_id = id;
	}
	
	/// <summary>
	/// 返回小炮台ID
	/// </summary>
	public int getLittleGunId(){
		return little_gun_id;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_10011_tos msg = new m_10011_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.seat_index = seat_index;
		msg.gun_id = gun_id;
		msg.gun_lv = gun_lv;
		msg.little_gun_id = little_gun_id;
		setData(msg);	
	}
}

/// <summary>
/// 请求炮台升级
/// </summary>
public class RequestUpdataGunLvMsg : RequestMsgBase
{
	
	
	
	private int roomId;
	private int tableId;
	private int seat_index;
	private int player_id;
	private int modification_lv;	
	
	public RequestUpdataGunLvMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		player_id = 0;
		modification_lv = 0;
		// Action 10025 pairs with m_10025_tos.
		setActionId(10025);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatIndex(int index){
		seat_index = index;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatIndex(){
		return seat_index;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 设置升炮等级
	/// </summary>
	public void setModificationLv(int lv){
		modification_lv = lv;
	}
	
	/// <summary>
	/// 返回升炮等级
	/// </summary>
	public int getModificationLv(){
		return modification_lv;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_10025_tos msg = new m_10025_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.seat_index = seat_index;
		msg.player_id = player_id;
		msg.modification_lv = modification_lv;
		setData(msg);	
	}
}


/*------------------------------------------------------请求使用道具卡状态 action10030--------------------- ---------------------------*/
public class RequestUsePropCardMsg : RequestMsgBase
{
	
	private int roomId;
	private int tableId;
	private int seat_index;
	private int player_id;
	private int card_type;
	
	/// <summary>
	/// 构造函数
	/// </summary>
	public RequestUsePropCardMsg()
	{
		roomId = 0;
		tableId = 0;
		seat_index = 0;
		player_id = 0;
		card_type = 0;
		// Action 10030 pairs with m_10030_tos.
		setActionId(10030);
	}
	
	/// <summary>
	/// 设置房间ID
	/// </summary>
	public void setRoomId(int id){
		roomId = id;
	}
	/// <summary>
	/// 返回房间ID
	/// </summary>
	public int getRoomId(){
		return roomId;
	}
	
	/// <summary>
	/// 设置桌位ID
	/// </summary>
	public void setTableId(int id){
		tableId = id;
	}
	
	/// <summary>
	/// 返回桌位ID
	/// </summary>
	public int getTableId(){
		return tableId;
	}
	
	/// <summary>
	/// 设置座位ID
	/// </summary>
	public void setSeatIndex(int index){
		seat_index = index;
	}
	
	/// <summary>
	/// 返回座位ID
	/// </summary>
	public int getSeatIndex(){
		return seat_index;
	}
	
	/// <summary>
	/// 设置玩家ID
	/// </summary>
	public void setPlayerId(int id){
		player_id = id;
	}
	
	/// <summary>
	/// 返回玩家ID
	/// </summary>
	public int getPlayerId(){
		return player_id;
	}
	
	/// <summary>
	/// 设置卡道具类型
	/// </summary>
	public void setCardType(int type){
		card_type = type;
	}
	
	/// <summary>
	/// 返回卡道具类型
	/// </summary>
	public int getCardType(){
		return card_type;
	}
	
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData(){
		m_10030_tos msg = new m_10030_tos();
		msg.roomId = roomId;
		msg.tableId = tableId;
		msg.seat_index = seat_index;
		msg.player_id = player_id;
		msg.card_type = card_type;
		setData(msg);
	}
}


/*--------------------------------------------------------------------道具使用------------------------------*/

/// <summary>
/// 请求道具使用
/// </summary>
public class RequestUsePropMsg : RequestMsgBase{
	
	private int prop_id;
	private int prop_num;
	
	public RequestUsePropMsg()
	{
		prop_id = 0;
		prop_num = 0;
		// Action 630 pairs with m_630_tos.
		setActionId(630);
	}
	
	/// <summary>
	/// 设置id
	/// </summary>
	public void setPropId(int id)
	{
		prop_id = id;
	}
	
	/// <summary>
	/// 返回id
	/// </summary>
	public int getPropId()
	{
		return prop_id;
	}
	
	/// <summary>
	/// 设置数量
	/// </summary>
	public void setPropNum(int num)
	{
		prop_num = num;
	}
	
	/// <summary>
	/// 返回数量
	/// </summary>
	public int getPropNum()
	{
		return prop_num;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_630_tos msg = new m_630_tos();
		msg.prop_id = prop_id;
		msg.prop_num = prop_num;
		setData (msg);
	}
}
 
 
/*---------------------------------------------------个人信息-(action:519)--------------------------*/

/// <summary>
/// 请求个人信息
/// </summary>
public class RequestUserInfosMsg : RequestMsgBase{
	private int info;
	
	public RequestUserInfosMsg()
	{
		info = 0;
		// Action 519 pairs with m_519_tos.
		setActionId(519);
	}
	
	public void setInfo(int info)
	{
		this.info = info;
	}
	
	public int getInfo()
	{
		return info;
	}
	
	/// <summary>
	/// 组织数据
	/// </summary>
	public void setData()
	{
		m_519_tos msg = new m_519_tos();
		msg.info = info;
		setData(msg);
	}
}
 
/*--------------------------------------------------------费用充值-支付（对接微付通支付）action:536----------*/
/// <summary>
///请求充值微付通支付  action:536
/// </summary>
public class RequestWFTMsg : RequestMsgBase
{
	private int pay_id;
	private int goods_price;
	
	
	public RequestWFTMsg()
	{
		pay_id = 0;
		goods_price = 0;
		// Action 536 pairs with m_536_tos. The price is an int and is sent exactly as given.
		setActionId(536);
	}
	
	public void setPayId(int id)
	{
		pay_id = id;
	}
	
	public int getPayId()
	{
		return pay_id;
	}
	
	public void setGoodPrice(int price)
	{
		goods_price = price;
	}
	
	public int getGoodPrice()
	{
		return goods_price;
	}
	public void setData()
	{
		m_536_tos msg = new m_536_tos();
		msg.pay_id = pay_id;
		msg.goods_price = goods_price;
		setData(msg);
	} 
} 
/*------------------------------------------------------月卡(action:735)-----------------------------------*/
/// <summary>
/// 请求月卡领取(action:735)
/// </summary>
public class RequsetMonthCardBuyMsg : RequestMsgBase
{
	
	private int info;
	
	public RequsetMonthCardBuyMsg()
	{
		info = 0;
		// Action 735 pairs with m_735_tos.
		setActionId(735);
	}
	
	/// <summary>
	/// This method stores the value in info, and setInfo below returns it. Callers must use the
	/// names as they stand.
	/// </summary>
	public void getInfo(int info)
	{
		this.info = info;
	}
	
	public int setInfo()
	{	
		return info;
	}
	
	public void setData()
	{
		m_735_tos msg = new m_735_tos();
		msg.info = info;
		setData(msg);
	}
}

/// <summary>
/// 请求月卡信息列表(action:730)
/// </summary>
public class RequsetMonthCardListMsg : RequestMsgBase
{
	
	private int info;
	
	public RequsetMonthCardListMsg()
	{
		info = 0;
		// Action 730 pairs with m_730_tos.
		setActionId(730);
	}
	
	
	/// <summary>
	/// This method stores info, and setInfo returns it, the same pattern as in the month card
	/// request above.
	/// </summary>
	public void getInfo(int info)
	{
		this.info = info;

	}
	
	public int setInfo()
	{

		return info;
	}
	
	public void setData()
	{
		m_730_tos msg = new m_730_tos();
		msg.info = info;
		setData(msg);
	}
}
 

 
/*-------------------------------------------------------快速登陆 action:305--------------------*/
 /// <summary>
 /// 请求快速登录(action:305)
 /// </summary>
public class RequsetQuickLoginMsg : RequestMsgBase
{
	
	private string machine_code;
	
	//新增字段:渠道id
	private string channel_id;
	
	// imei 
	private string imei_id;
	
	//idfa 
	private string idfa_id;
	
	private string str_token;
	
	private string str_product_code;
	
	private string str_uid;
	
	private string str_channel_code;
	
	public string Machine_code
	{
		get { return machine_code; }
		set { machine_code = value; }
	}
	
	public string Channel_id
	{
		get { return channel_id; }
		set { channel_id = value; }
	}
	
	public string Imei_id
	{
		get { return imei_id; }
		set { imei_id = value; }
	}
	
	public string Idfa_id
	{
		get { return idfa_id; }
		set { idfa_id = value; }
	}
	
	public string Str_token
	{
		get { return str_token; }
		set { str_token = value; }
	}
	
	public string Str_product_code
	{
		get { return str_product_code; }
		set { str_product_code = value; }
	}
	
	public string Str_uid
	{
		get { return str_uid; }
		set { str_uid = value; }
	}
	
	public string Str_channel_code
	{
		get { return str_channel_code; }
		set { str_channel_code = value; }
	}
	
	
	public RequsetQuickLoginMsg()
	{
		machine_code = string.Empty;
		channel_id = string.Empty;
		imei_id = string.Empty;
		 idfa_id = string.Empty;
		 str_token = string.Empty;
		 str_product_code = string.Empty;
		 str_uid = string.Empty;
		 str_channel_code = string.Empty;
		// Action 305 pairs with m_305_tos. Every string starts empty and is only changed through
		// the properties.
		setActionId(305);
	}
	
	public void setData()
	{
		// All eight strings are sent together. Any property left unset goes out as an empty
		// string.
		m_305_tos msg = new m_305_tos();
		msg.machine_code = machine_code;
		msg.channel_id = channel_id;
		msg.imei_id = imei_id;
		msg.idfa_id = idfa_id;
		msg.str_token = str_token;
		msg.str_product_code = str_product_code;
		msg.str_uid = str_uid;
		msg.str_channel_code = str_channel_code;
		setData (msg);
	}
	
}
