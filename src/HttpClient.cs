using System;
using UnityEngine;
using UnityEngine.UI;
using BestHTTP;
using System.Text;

public class HttpClient
{

    public void Init(string url)
    {
        HTTPRequest http = new HTTPRequest(new Uri(url), HTTPMethods.Post, OnRequestFinished);
        HttpRequestHead head = new HttpRequestHead();
        head.cmd = "1001";
        head.version_code = AppInit.m_data.fish_version;
        head.channel_id = AppConst.channel_id;
        http.RawData = Encoding.UTF8.GetBytes(JsonUtility.ToJson(head));
        http.SetHeader("Content-Type", "json");
        http.Send();
    }

    public class HttpRequestHead
    {
        public string cmd;
        public string version_code;
        public string channel_id;
    }


    [System.Serializable]
    public class GatewayList
    {
        public string gateway_ip;           // 服务器地址
        public int gateway_port;            // 服务器端口
        public int enter_param;           // 参数
    }


    [System.Serializable]
    public class UpdateInfo
    {
        public string version_code;         // 游戏版本号
        public string download_server;      // 下载地址
        public string features;             // 版本说明
        public string channel_id;           // 渠道id
        public int isForce;                // 强制更新
    }
       

    public class HttpResponseHead
    {
        public string cmd;                // 命令
        public string app_desc;            // app
        public string error;               // 信息
        public GatewayList[] gateway_list;  // 网关地址
        public UpdateInfo update_info;      // 更新信息
    }

    public string getChannelId()
    {
        string channel_id = string.Empty;
#if UNITY_ANDROID
		// 调用JAVA的getChannelId 方法 取得渠道ID
		using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				channel_id = jo.Call<string>("getChannelId");
			}
		}
#endif
        return channel_id;
    }

    private void OnRequestFinished(HTTPRequest request, HTTPResponse response)
    {
        if (response != null && response.StatusCode == 200)
        {
            try
            {                
                HttpResponseHead tmpHead = JsonUtility.FromJson<HttpResponseHead>(response.DataAsText);
                if (tmpHead.cmd == "1001")
                {
                    // 停服
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog("停服", delegate () { Application.Quit(); }, null, false);
                    AppConst.gGateWayList.Clear();
                }
                else if (tmpHead.cmd == "1002")
                {
                    if (tmpHead.gateway_list != null)
                    {
                        AppConst.gGateWayList.Clear();
                        for (int i = 0; i < tmpHead.gateway_list.Length; i++)
                        {
                            GateWay gw = new GateWay();
                            gw.SocketAddress = tmpHead.gateway_list[i].gateway_ip;
                            gw.SocketPort = tmpHead.gateway_list[i].gateway_port;
                            gw.playerEnterNum = tmpHead.gateway_list[i].enter_param;
                            AppConst.gGateWayList.Add(gw);
                        }
                    }
                    ViewBase<UpdateView>.Instance.ToLogin();
                }
                else if (tmpHead.cmd == "1003")
                {
                    if (tmpHead.update_info.isForce == 0)
                    {
                        if (tmpHead.gateway_list != null)
                        {
                            AppConst.gGateWayList.Clear();
                            for (int i = 0; i < tmpHead.gateway_list.Length; i++)
                            {
                                GateWay gw = new GateWay();
                                gw.SocketAddress = tmpHead.gateway_list[i].gateway_ip;
                                gw.SocketPort = tmpHead.gateway_list[i].gateway_port;
                                gw.playerEnterNum = tmpHead.gateway_list[i].enter_param;
                                AppConst.gGateWayList.Add(gw);
                            }
                        }
                        ControlsBase<PopDialogControl>.Instance.popTipsDialog("发现新版本：" + tmpHead.update_info.features,
                                    delegate ()
                                    {
                                        AppInit.m_data.fish_version = tmpHead.update_info.version_code;
                                        ViewBase<UpdateView>.Instance.ToUpdate(tmpHead.update_info.download_server);
                                    },
                                    delegate ()
                                    {
                                        ViewBase<UpdateView>.Instance.ToLogin();
                                    }, false);
                    }
                    else
                    {
                        // 强制更新
                        if (tmpHead.gateway_list != null)
                        {
                            AppConst.gGateWayList.Clear();
                            for (int i = 0; i < tmpHead.gateway_list.Length; i++)
                            {
                                GateWay gw = new GateWay();
                                gw.SocketAddress = tmpHead.gateway_list[i].gateway_ip;
                                gw.SocketPort = tmpHead.gateway_list[i].gateway_port;
                                gw.playerEnterNum = tmpHead.gateway_list[i].enter_param;
                                AppConst.gGateWayList.Add(gw);
                            }
                        }
                        AppInit.m_data.fish_version = tmpHead.update_info.version_code;
                        ViewBase<UpdateView>.Instance.ToUpdate(tmpHead.update_info.download_server);
                    }
                }
                else if (tmpHead.cmd == "1004")
                {
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog("服务器错误", delegate () { Application.Quit(); }, null, false);
                }
                else if (tmpHead.cmd == "1005")
                {
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog("发现新版本：" + tmpHead.update_info.features,
                                    delegate ()
                                    {
                                        Application.OpenURL(tmpHead.update_info.download_server);
                                    },
                                    delegate ()
                                    {
                                        Application.OpenURL(tmpHead.update_info.download_server);
                                    }, false);
                }
                else
                {
                    // 停服
                    ControlsBase<PopDialogControl>.Instance.popTipsDialog("停服", delegate () { Application.Quit(); }, null, false);
                }
            }
            catch (Exception)
            {
                MyDebug.LogError("接收error");
                ControlsBase<PopDialogControl>.Instance.popTipsDialog("接收error", delegate () { Application.Quit(); }, null, false);
            }

        }
        else
        {
            MyDebug.LogError("请求error");
            ControlsBase<PopDialogControl>.Instance.popTipsDialog("网络错误", delegate () { Init(request.Uri.ToString()); }, null, false);
        }
    }
}
