// Stand-in for the game's server: the HTTP update check and the TCP protocol of the game's messages, on 127.0.0.1 only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using LitJson;
using ProtoBuf;
using Proto;

public class Program
{
	// One lock guards every player, room and connection; handlers run under it.
	public static readonly object m_lock = new object();
	public static int m_httpPort;
	public static int m_tcpPort;
	static Dictionary<int, Action<Conn, object>> m_handlers = new Dictionary<int, Action<Conn, object>>();

	public static void Main(string[] args)
	{
		m_httpPort = EnvInt("GAME_HTTP_PORT", 18080);
		m_tcpPort = EnvInt("GAME_TCP_PORT", 18081);
		LoginHandlers.Reg();
		ShopHandlers.Reg();
		EggDuobaoHandlers.Reg();
		RoomHandlers.Reg();
		HallHandlers.Reg();
		GunSkillHandlers.Reg();

		HttpListener http = new HttpListener();
		http.Prefixes.Add("http://127.0.0.1:" + m_httpPort + "/");
		http.Start();
		new Thread(() => RunHttp(http)) { IsBackground = true }.Start();

		TcpListener listener = new TcpListener(IPAddress.Loopback, m_tcpPort);
		listener.Start();
		new Thread(Tick) { IsBackground = true }.Start();
		Log("server: http 127.0.0.1:" + m_httpPort + ", tcp 127.0.0.1:" + m_tcpPort);
		while (true)
		{
			Conn conn = new Conn(listener.AcceptTcpClient());
			new Thread(conn.Run) { IsBackground = true }.Start();
		}
	}

	public static int EnvInt(string name, int def)
	{
		int val;
		return int.TryParse(Environment.GetEnvironmentVariable(name), out val) ? val : def;
	}

	public static void Reg(int id, Action<Conn, object> fun)
	{
		m_handlers[id] = fun;
	}

	public static void Log(string line)
	{
		Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
	}

	// The game's update check: cmd 1001 in, 1002 with this server's socket address out (1001 when closed).
	static void RunHttp(HttpListener http)
	{
		while (true)
		{
			HttpListenerContext ctx = http.GetContext();
			string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
			Log("http " + ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + body);
			JsonData req = null;
			try { req = JsonMapper.ToObject(body); } catch (Exception) { }
			JsonData res = new JsonData();
			if (Environment.GetEnvironmentVariable("GAME_SERVER_CLOSED") == "1")
				res["cmd"] = "1001";
			else if (req == null || !req.IsObject || !req.ContainsKey("cmd") || req["cmd"].ToString() != "1001")
				res["cmd"] = "1004";
			else
				res["cmd"] = "1002";
			res["app_desc"] = "";
			res["error"] = "";
			JsonData gateway = new JsonData();
			gateway["gateway_ip"] = "127.0.0.1";
			gateway["gateway_port"] = m_tcpPort;
			gateway["enter_param"] = 0;
			res["gateway_list"] = new JsonData();
			res["gateway_list"].Add(gateway);
			JsonData update = new JsonData();
			update["version_code"] = Field(req, "version_code");
			update["download_server"] = "";
			update["features"] = "";
			update["channel_id"] = Field(req, "channel_id");
			update["isForce"] = 0;
			res["update_info"] = update;
			byte[] reply = Encoding.UTF8.GetBytes(res.ToJson());
			Log("http reply " + res.ToJson());
			ctx.Response.ContentType = "application/json";
			ctx.Response.ContentLength64 = reply.Length;
			ctx.Response.OutputStream.Write(reply, 0, reply.Length);
			ctx.Response.Close();
		}
	}

	static string Field(JsonData data, string key)
	{
		if (data == null || !data.IsObject || !data.ContainsKey(key) || data[key] == null)
			return "";
		return data[key].ToString();
	}

	// Once a second: fish for the rooms, and the kicks of GAME_KICK_AFTER.
	static void Tick()
	{
		while (true)
		{
			Thread.Sleep(1000);
			lock (m_lock)
			{
				LoginHandlers.Tick();
				RoomHandlers.Tick();
				GunSkillHandlers.Tick();
			}
		}
	}

	public static void Dispatch(Conn conn, int id, object msg)
	{
		Action<Conn, object> fun;
		if (!m_handlers.TryGetValue(id, out fun))
		{
			Log("no handler for " + id);
			return;
		}
		lock (m_lock)
		{
			if (id != 40 && id != 305 && id != 300 && id != 265 && id != 268 && conn.m_player == null)
			{
				Log("not logged in, " + id + " dropped");
				return;
			}
			fun(conn, msg);
		}
	}

	// One line per message: the proto's fields by name, lists and nested messages inline.
	public static string Dump(object obj)
	{
		if (obj == null)
			return "null";
		if (obj is string)
			return "\"" + obj + "\"";
		Type type = obj.GetType();
		if (type.IsPrimitive || type.IsEnum)
			return obj.ToString();
		if (obj is IEnumerable)
		{
			List<string> items = new List<string>();
			foreach (object item in (IEnumerable)obj)
				items.Add(Dump(item));
			return "[" + string.Join(", ", items) + "]";
		}
		List<string> fields = new List<string>();
		foreach (PropertyInfo prop in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
		{
			if (prop.GetCustomAttribute<ProtoMemberAttribute>() != null)
				fields.Add(prop.Name + "=" + Dump(prop.GetValue(obj)));
		}
		return "{" + string.Join(", ", fields) + "}";
	}
}

// One client's socket. Frames from the client: 2-byte length, 7-byte header, body; to the client a 2-byte code goes first.
public class Conn
{
	static int m_nextId;
	public int m_id;
	public Player m_player;
	TcpClient m_client;
	NetworkStream m_stream;
	int m_seq;
	bool m_closed;

	public Conn(TcpClient client)
	{
		m_id = Interlocked.Increment(ref m_nextId);
		m_client = client;
		m_client.NoDelay = true;
		m_stream = client.GetStream();
	}

	public void Run()
	{
		Program.Log("conn " + m_id + " open " + m_client.Client.RemoteEndPoint);
		try
		{
			byte[] lenBytes = new byte[2];
			while (ReadFull(lenBytes))
			{
				int len = (lenBytes[0] << 8) | lenBytes[1];
				byte[] frame = new byte[7 + len];
				if (!ReadFull(frame))
					break;
				ByteBuffer buffer = new ByteBuffer(frame);
				buffer.ReadInt();
				buffer.ReadByte();
				int id = buffer.ReadShort();
				byte[] body = buffer.ReadBytes(len);
				buffer.Close();
				if (!ProtoDic.ContainSendProtoId(id))
				{
					Program.Log("conn " + m_id + " recv " + id + " unknown id, " + len + " bytes");
					continue;
				}
				object msg = Serializer.NonGeneric.Deserialize(ProtoDic.GetProtoTypeBySendProtoId(id), new MemoryStream(body));
				Program.Log("conn " + m_id + " recv " + id + " " + msg.GetType().Name + " " + Program.Dump(msg));
				Program.Dispatch(this, id, msg);
			}
		}
		catch (Exception e)
		{
			Program.Log("conn " + m_id + " error " + e.Message);
		}
		lock (Program.m_lock)
		{
			Close();
		}
	}

	bool ReadFull(byte[] buf)
	{
		int got = 0;
		while (got < buf.Length)
		{
			int n = m_stream.Read(buf, got, buf.Length - got);
			if (n <= 0)
				return false;
			got += n;
		}
		return true;
	}

	public void Send(object msg)
	{
		if (m_closed)
			return;
		int id = ProtoDic.GetProtoIdByRecProtoType(msg.GetType());
		MemoryStream body = new MemoryStream();
		Serializer.NonGeneric.Serialize(body, msg);
		ByteBuffer buffer = new ByteBuffer();
		buffer.WriteInt(++m_seq);
		buffer.WriteByte(0);
		buffer.WriteShort((short)id);
		buffer.WriteBytes(body.ToArray());
		byte[] inner = buffer.ToBytes();
		buffer.Close();
		int len = inner.Length - 7;
		byte[] frame = new byte[4 + inner.Length];
		frame[2] = (byte)(len >> 8);
		frame[3] = (byte)len;
		Array.Copy(inner, 0, frame, 4, inner.Length);
		Program.Log("conn " + m_id + " send " + id + " " + msg.GetType().Name + " " + Program.Dump(msg));
		try
		{
			m_stream.Write(frame, 0, frame.Length);
		}
		catch (Exception e)
		{
			Program.Log("conn " + m_id + " send error " + e.Message);
		}
	}

	// Drops the socket; the player, if any, keeps its state for the next login, and its seat for a reconnect (268)
	// until connect_over_time_when_sock_closed has passed.
	public void Close()
	{
		if (m_closed)
			return;
		m_closed = true;
		m_client.Close();
		Program.Log("conn " + m_id + " closed");
		if (m_player != null && m_player.m_conn == this)
		{
			m_player.m_dropped = DateTime.Now;
			m_player.m_conn = null;
		}
		m_player = null;
	}
}
