/*
 * Checks that SocketClient reassembles a reply frame it receives in two separate reads and
 * dispatches it exactly once, whole. The test opens a loopback listener, points AppConst at it,
 * connects NetManager and accepts the connection. It then writes a frame built by Frame in two
 * pieces, with a pause between them. NetManager.OnUpdate is pumped while the test watches the
 * private receive queue of NetworkMsgManager. Whatever arrives is dispatched by hand, and the
 * assertions require exactly one decoded room reply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// A reply frame that reaches SocketClient in two reads is dispatched once, whole.
/// </summary>
public class SocketFramingTests
{
    [Fact]
    public void ReplySplitOverTwoReadsIsHandledOnceWhole()
    {
        // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint once the
        // listener has started.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        AppConst.gGateWayList.Clear();
        AppConst.SocketAddress = "127.0.0.1";
        AppConst.SocketPort = ((IPEndPoint)listener.LocalEndpoint).Port;
        NetworkMsgManager msgManager = new GameObject("NetworkMsgManager").AddComponent<NetworkMsgManager>();
        List<ResponseMsgBase> handled = new List<ResponseMsgBase>();
        // Each message for proto 801 that is dispatched is appended to handled, which the final
        // assertions inspect.
        msgManager.RegParseFun(msg => handled.Add(msg), 801);

        Net.NetManager.Instance.Init();
        Net.NetManager.Instance.SendConnect();
        // The private receive queue is read by reflection, so a rename of m_listRecMsg breaks this
        // test at this line.
        List<ResponseMsgBase> received = (List<ResponseMsgBase>)typeof(NetworkMsgManager)
            .GetField("m_listRecMsg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(msgManager);
        // This blocks until the SendConnect above reaches the listener.
        using (TcpClient peer = listener.AcceptTcpClient())
        {
            byte[] frame = Frame(801, new MyProto.m_801_toc { room_id = 7, room_type = 3, room_name = "room" });
            NetworkStream stream = peer.GetStream();
            // The first read holds the length and all but the last 3 bytes of header and body.
            stream.Write(frame, 0, frame.Length - 3);
            // The pause keeps the two writes from being coalesced, so the client sees the frame
            // arrive in two reads.
            Thread.Sleep(300);
            stream.Write(frame, frame.Length - 3, 3);

            // This polls for up to 50 × 100 ms = 5 s, pumping OnUpdate until the first message is
            // queued.
            for (int i = 0; i < 50 && received.Count == 0; i++)
            {
                Thread.Sleep(100);
                Net.NetManager.Instance.OnUpdate();
            }
            // The extra wait and pump give a second, duplicate dispatch time to appear, so that
            // Assert.Single can catch it.
            Thread.Sleep(300);
            Net.NetManager.Instance.OnUpdate();
            foreach (ResponseMsgBase msg in received)
                msgManager.DistributedResponse(msg);
        }
        // Shutdown comes before the assertions, so the client and listener are closed even when an
        // assertion fails.
        Net.NetManager.Instance.OnRemove();
        listener.Stop();

        // Assert.Single fails on zero or on two entries, and IsType requires exactly
        // ResponseRoomInfoMsg.
        ResponseRoomInfoMsg room = Assert.IsType<ResponseRoomInfoMsg>(Assert.Single(handled));
        Assert.Equal(7, room.getRoomId());
        Assert.Equal(3, room.getRoomType());
        Assert.Equal("room", room.getRoomName());
    }

    /// <summary>
    /// Code (2 bytes, ignored), body length (2, big-endian), seq, channel, proto id, body.
    /// </summary>
    private static byte[] Frame(int protoId, object message)
    {
        MemoryStream body = new MemoryStream();
        ProtoBuf.Serializer.NonGeneric.Serialize(body, message);
        ByteBuffer inner = new ByteBuffer();
        inner.WriteInt(1);
        inner.WriteByte(0);
        inner.WriteShort((short)protoId);
        inner.WriteBytes(body.ToArray());
        byte[] innerBytes = inner.ToBytes();
        // The 7 bytes subtracted are the seq, channel and proto id written before the body, so len
        // counts only the body. For example, a 10-byte body gives 17 inner bytes, len 10, and a
        // 21-byte frame.
        int len = innerBytes.Length - 7;
        byte[] frame = new byte[4 + innerBytes.Length];
        // Only the low 16 bits of len are written, so a body longer than 65535 bytes would be
        // misframed.
        frame[2] = (byte)(len >> 8);
        frame[3] = (byte)len;
        Array.Copy(innerBytes, 0, frame, 4, innerBytes.Length);
        return frame;
    }
}
