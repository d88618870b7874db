/*
 * Keeps one TCP connection to a game gateway. SendConnect picks an address, ConnectServer resolves
 * it and starts an asynchronous connect, and OnConnect starts a read loop in which OnRead hands
 * each chunk to OnReceive. OnReceive gathers chunks in memStream, cuts out each complete frame,
 * and OnReceivedMessage passes the proto id and buffer to NetManager. Outgoing messages go through
 * SendMessage and WriteMessage, which put a 2-byte length in front. m_type tracks the connection
 * state and gates ConnectServer, and Init must run before data arrives because OnReceive uses
 * memStream and reader.
 */
using System;
using Util;
using System.IO;
using System.Net;
using Net;
using System.Net.Sockets;
using UnityEngine;
public class SocketClient
{

    /// <summary>
    /// Static counters shared by all instances: numA counts OnRead calls, numB counts OnReceive
    /// calls, and numC counts the times a frame was incomplete and parsing waited.
    /// </summary>
    public static int numA = 0, numB = 0, numC = 0;

    public static long m_RemainingBytes;
    public static ushort m_messageLen;
    private const int MAX_READ = 1024 * 1024;
    private const float MAX_CONNECTTIME = 15f;
    /// <summary>
    /// A 1 MiB buffer used by every BeginRead; it is cleared and reused once OnReceive has copied
    /// its bytes into memStream.
    /// </summary>
    private byte[] byteBuffer = new Byte[MAX_READ];


    private TcpClient client = null;
    private NetworkStream outStream = null;
    private MemoryStream memStream;
    private BinaryReader reader;
    private SocketType m_type;
    /// <summary>
    /// Static, so only the first randIpInd call in the process, across all instances, picks by
    /// playerEnterNum.
    /// </summary>
    private static bool m_isFirst = true;


    public SocketClient()
    {
        m_type = SocketType.NON;
    }

    public void Init()
    {
        memStream = new MemoryStream();
        reader = new BinaryReader(memStream);
        m_type = SocketType.INIT;
    }

    public void OnRemove()
    {
        this.Close(false);

        reader.Close();
        memStream.Close();
    }

    public void Clear()
    {
        reader.Close();
        reader = null;

        memStream.Close();
        memStream = null;
    }

    void ConnectServer(string host, int port)
    {
        // A call while CONNECTING or CONNECTED does nothing; SendConnect sets RECONNECTING first,
        // so its calls pass this check.
        if (m_type != SocketType.INIT && m_type != SocketType.DISCONNECT && m_type != SocketType.RECONNECTING && m_type != SocketType.ERROR)
            return;
        client = null;
        // This resolve is outside the try, so a host that fails to resolve throws to the caller
        // and skips the catch below.
        if (CheckNetWorkVersion(host))
            client = new TcpClient(AddressFamily.InterNetworkV6);
        else
            client = new TcpClient();


        // Timeouts are in milliseconds. NoDelay turns off Nagle batching, so small messages are
        // sent at once.
        client.SendTimeout = 1000;
        client.ReceiveTimeout = 1000;
        client.NoDelay = true;

        try
        {
            m_type = SocketType.CONNECTING;
            IPAddress[] address = Dns.GetHostAddresses(host);
            Array.Clear(byteBuffer, 0, byteBuffer.Length);
				client.BeginConnect(address, port, OnConnect, null);

            // Unity's Invoke runs NetworkMsgManager's ConnectTimeOut 5 seconds from now; OnConnect
            // does not cancel it.
            NetworkMsgManager.Instance.Invoke("ConnectTimeOut", 5f);
        }
        catch (Exception e)
        {
            // Close(false) sets DISCONNECT and tells NetManager, and then ERROR is written over
            // that state.
            AppConst.gGateWayListInd++;
            Close(false);
            MyDebug.LogError(e.Message);
            m_type = SocketType.ERROR;

        }
    }

    public static bool CheckNetWorkVersion(string url)
    {
        // 检查当前网络        
        string url1 = url;
        bool ipv6 = false;
        // Only the first resolved address decides: true for IPv6, false otherwise. An empty result
        // makes testA[0] throw to the caller.
        IPAddress[] testA = System.Net.Dns.GetHostAddresses(url1);
        {
            if (testA[0].AddressFamily == AddressFamily.InterNetworkV6)
            {
                MyDebug.LogError("[ socket network ]------ipv6------");
                ipv6 = true;
            }
            else if (testA[0].AddressFamily == AddressFamily.InterNetwork)
            {
                MyDebug.LogError("[ socket network ]------ipv4------");
            }
        }
        return ipv6;
    }

    /// <summary>
    /// Runs on a thread-pool thread. The first BeginRead starts the receive loop that OnRead keeps
    /// re-arming. A failed connect stops here, and the ConnectTimeOut scheduled by ConnectServer
    /// deals with it.
    /// </summary>
    void OnConnect(IAsyncResult asr)
    {
        try { client.EndConnect(asr); } catch (Exception) { return; }
        m_type = SocketType.CONNECTED;
        outStream = client.GetStream();
        client.GetStream().BeginRead(byteBuffer, 0, MAX_READ, OnRead, null);
        Util.Singleton<Net.NetManager>.Instance.OnConnect();

    }

    /// <summary>
    /// 写数据
    /// </summary>
    void WriteMessage(byte[] message)
    {
        MemoryStream ms = null;
        using (ms = new System.IO.MemoryStream())
        {
            ms.Position = 0;
            BinaryWriter writer = new BinaryWriter(ms);

            // The length field is the message size minus 7, sent big-endian before the message: a
            // 20-byte message gets 00 0D and a 22-byte payload.
            short messageLen = (short)(message.Length - 7);
            byte[] messageLenByte = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(messageLen));

            writer.Write(messageLenByte);
            writer.Write(message);
            writer.Flush();

            // With no connected client, the message is logged and dropped, not queued.
            if (client != null && client.Connected)
            {
                byte[] payload = ms.ToArray();
                outStream.BeginWrite(payload, 0, payload.Length, OnWrite, null);
            }
            else
            {
                MyDebug.LogError("client.connected----->>false");
            }
        }
    }

    /// <summary>
    /// 读取消息
    /// </summary>
    void OnRead(IAsyncResult asr)
    {
        numA++;
        MyDebug.LogError("client.OnRead----->");
        int bytesRead = 0;
        try
        {
            // Close sets client to null, so a read that completes after Close ends the loop here.
            if (null == client)
            {
                return;
            }
            lock (client.GetStream())
            {            //读取字节流到缓冲区
                bytesRead = client.GetStream().EndRead(asr);
            }
            // EndRead returns 0 when the peer has closed the connection.
            if (bytesRead < 1)
            {
                MyDebug.LogError("client.bytesRead< 1");
                //包尺寸有问题，断线处理
                OnDisconnected(SocketType.DISCONNECT, "bytesRead < 1");
                return;
            }
            //分析数据包内容，抛给逻辑层
            OnReceive(byteBuffer, bytesRead);
            // The next read is armed only after OnReceive has copied the bytes out, because
            // byteBuffer is reused.
            lock (client.GetStream())
            {
                //分析完，再次监听服务器发过来的新消息
                Array.Clear(byteBuffer, 0, byteBuffer.Length);
                client.GetStream().BeginRead(byteBuffer, 0, MAX_READ, OnRead, null);
            }
        }
        catch (Exception ex)
        {
            MyDebug.LogError("OnRead error " + ex.Message);
            // Any exception, including a parse error in OnReceive, ends the loop and counts as a
            // disconnect.
            OnDisconnected(SocketType.ERROR, ex.Message);
        }
    }

    /// <summary>
    /// 丢失链接
    /// </summary>
    void OnDisconnected(SocketType dis, string msg)
    {
        m_type = SocketType.DISCONNECT;
        Close(false);
        Util.Singleton<Net.NetManager>.Instance.OnDisConnect();
    }

    private void PrintBytes(byte[] bts)
    {
        // Hex dump for logging: bytes 0x01, 0xAB give "01 AB " with a trailing space.
        string returnStr = String.Empty;
        for (int i = 0; i < bts.Length; i++)
        {
            returnStr += bts[i].ToString("X2") + " ";
        }
        MyDebug.LogError(returnStr);
    }


    void OnWrite(IAsyncResult r)
    {
        try
        {
            outStream.EndWrite(r);
        }
        catch (Exception e)
        {
            MyDebug.LogError("OnWrite--->>>" + e.Message);
        }
    }

    /// <summary>
    /// 接收到消息
    /// </summary>
    void OnReceive(byte[] bytes, int length)
    {
        // New bytes go after any partial frame kept from the last call, and parsing restarts from
        // the front.
        memStream.Seek(0, System.IO.SeekOrigin.End);

        memStream.Write(bytes, 0, length);
        //Reset to beginning
        memStream.Seek(0, System.IO.SeekOrigin.Begin);

        numB++;

        // A frame is a 16-bit code, a 16-bit body length, then length + 7 bytes.
        // HostToNetworkOrder swaps the big-endian wire values on little-endian hosts. With length
        // 10, a frame takes 4 + 17 = 21 bytes.
        while (RemainingBytes() > 4)
        {
            ushort tmpCode = (ushort)System.Net.IPAddress.HostToNetworkOrder(reader.ReadInt16());
            ushort messageLen = (ushort)System.Net.IPAddress.HostToNetworkOrder(reader.ReadInt16());
            m_RemainingBytes = RemainingBytes();
            m_messageLen = messageLen;
            // The 7 extra bytes are the seq, channel and proto id fields that OnReceivedMessage
            // reads first.
            if (RemainingBytes() >= messageLen + 7)
            {
                MemoryStream ms = new MemoryStream();

                BinaryWriter writer = new BinaryWriter(ms);

                writer.Write(reader.ReadBytes(messageLen + 7));
                ms.Seek(0, SeekOrigin.Begin);
                OnReceivedMessage(ms);//看协议头，告诉我该怎么解释这个协议
            }
            else
            {
                numC++;
                //Back up the position four bytes
                memStream.Position = memStream.Position - 4;
                //We return to save the reader for next call when we have enough data.
                break;
            }
        }



        //Keep any leftover bytes in the stream
        byte[] leftover = reader.ReadBytes((int)RemainingBytes());

        // memStream is emptied and refilled with only the unparsed tail, such as a header whose
        // body has not fully arrived.
        memStream.SetLength(0);     //Clear
        memStream.Write(leftover, 0, leftover.Length);

    }


    /// <summary>
    /// 剩余的字节
    /// </summary>
    private long RemainingBytes()
    {
        return memStream.Length - memStream.Position;
    }


    void OnReceivedMessage(MemoryStream ms)
    {
        BinaryReader r = new BinaryReader(ms);
        byte[] message = r.ReadBytes((int)(ms.Length - ms.Position));

        ByteBuffer buffer = new ByteBuffer(message);
        int seq = buffer.ReadInt();
        int channelId = buffer.ReadByte();
        int protoId = buffer.ReadShort();

        // ms.Length - 7 equals messageLen from the header; buffer is passed on after its three
        // header reads.
        Util.Singleton<Net.NetManager>.Instance.DispatchProto(protoId, (int)ms.Length - 7, buffer);
    }


    /// <summary>
    /// 向链接写入数据流
    /// </summary>
    void SessionSend(byte[] bytes)
    {
        WriteMessage(bytes);
    }

    public void Close(bool isNet)
    {
        // A connected client is closed without telling NetManager. Otherwise, unless isNet is
        // true, the state becomes DISCONNECT and NetManager is told. In every case client ends up
        // null.
        if (client != null)
        {
            if (client.Connected)
            {
                client.Close();
            }
            else if (!isNet)
            {
                m_type = SocketType.DISCONNECT;
                Util.Singleton<Net.NetManager>.Instance.OnDisConnect();
            }
            client = null;
        }
        else if (!isNet)
        {
            m_type = SocketType.DISCONNECT;
            Util.Singleton<Net.NetManager>.Instance.OnDisConnect();
        }
    }
    public bool IsConnected()
    {
        if (null != client && client.Connected)
        {
            return true;
        }
        return false;
    }
    public void SendConnect()
    {
        m_type = SocketType.RECONNECTING;
        
        if (AppConst.gGateWayList.Count > 0)

        {
            try
            {
                int ind = randIpInd();
                ConnectServer(AppConst.gGateWayList[ind].SocketAddress, AppConst.gGateWayList[ind].SocketPort);

            }
            catch (System.Exception)
            {
                // A gateway host that does not resolve fails as ConnectServer's own errors do: the
                // gateway index moves on and NetManager is told of the disconnect.
                AppConst.gGateWayListInd++;
                Close(false);
                MyDebug.LogError("就是这里报错啦");
            }
        }
        else
        {
            // With no gateway list, AppConst's single address is used, and a resolve failure is
            // not caught here.
            ConnectServer(AppConst.SocketAddress, AppConst.SocketPort);
        }
    }

    int randIpInd()
    {
        int len = AppConst.gGateWayList.Count;
        int ind = 0;
        // Picks the highest playerEnterNum, earliest on ties: counts 3, 7, 7 give index 1.
        if (m_isFirst)
        {
            m_isFirst = false;
            ind = 0;
            for (int i = 0; i < len; i++)
            {
                if (AppConst.gGateWayList[ind].playerEnterNum < AppConst.gGateWayList[i].playerEnterNum)
                {
                    ind = i;
                }
            }
        }
        else
        {
            // Unity's integer Random.Range excludes len, so any index from 0 to len - 1 can come
            // back.
            ind = UnityEngine.Random.Range(0, len);
        }
        return ind;
    }

    public void SendClose()
    {
        Close(false);
    }

    public void SendMessage(ByteBuffer buffer)
    {
        SessionSend(buffer.ToBytes());
        // The buffer is closed once its bytes are taken, so callers must not reuse it.
        buffer.Close();
    }
}
