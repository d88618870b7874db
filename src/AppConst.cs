using System;
using System.Collections.Generic;

/// <summary>
/// App-wide settings. The addresses come from environment variables, none is fixed here:
/// GAME_UPDATE_URL (update check), GAME_SOCKET_ADDRESS and GAME_SOCKET_PORT (the socket address
/// used while the update check has given no gateway).
/// </summary>
public class AppConst
{
    public static string CheckUpdate_Url = Environment.GetEnvironmentVariable("GAME_UPDATE_URL");
    // 默认资源更新地址, used when the update reply names no download server.
    public static string updateres_url = CheckUpdate_Url;
    // 渠道id
    public static string channel_id = "0";

    public static string SocketAddress = Environment.GetEnvironmentVariable("GAME_SOCKET_ADDRESS");
    public static int SocketPort = ReadPort("GAME_SOCKET_PORT");

    // 网关列表, filled from the update check reply.
    public static List<GateWay> gGateWayList = new List<GateWay>();
    public static int gGateWayListInd = 0;

    private static int ReadPort(string name)
    {
        int port = 0;
        int.TryParse(Environment.GetEnvironmentVariable(name), out port);
        return port;
    }
}

/// <summary>
/// One gateway of the update check reply.
/// </summary>
public class GateWay
{
    public string SocketAddress;
    public int SocketPort;
    public int playerEnterNum;
}
