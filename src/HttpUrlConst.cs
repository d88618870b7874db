/*
 * Builds a shared dictionary in the static constructor that maps the integer key Web_UpdateServer
 * (1001) to the user-center base URL, so a lookup by that key returns that address.
 */
using System.Collections.Generic;

public class HttpUrlConst
{
    static string Web_UserCenter = "http://192.168.1.14:8802/uc";
    static string Web_GameCenter = "http://192.168.1.14:8802/gc";
    static string Web_PayCenter = "http://192.168.1.14:8802/pc";
    static string Web_GameTop = "http://192.168.1.14:8802/gt";
    static string Web_MainGame = "http://192.168.1.14:8802/mg";
    public static int Web_UpdateServer = 1001;
	public static Dictionary<int, string> Web_Urls;
    static HttpUrlConst()
    {
        Web_Urls = new Dictionary<int, string>();
        Web_Urls.Add(Web_UpdateServer, Web_UserCenter);
    }
}
