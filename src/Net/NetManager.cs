using System;
using System.Collections.Generic;
using System.IO;
using Proto;
using Util;

namespace Net
{
	/// <summary>
	/// Owns the SocketClient. Its threads report connect, disconnect and decoded messages here;
	/// OnUpdate, pumped every frame by NetworkMsgManager.Update, hands them on on the main thread.
	/// Reconnecting is the heartbeat's job (NetworkMsgManager.HeartLoop), not this class's.
	/// </summary>
	public class NetManager : Singleton<NetManager>
	{
		private SocketClient m_socket = null;
		private int m_seq = 0;

		/// <summary>
		/// Filled on the socket's threads, drained in OnUpdate; guarded by m_lock.
		/// </summary>
		private readonly object m_lock = new object();
		private Queue<KeyValuePair<int, object>> m_recQueue = new Queue<KeyValuePair<int, object>>();
		private bool m_hasConnect = false;
		private bool m_hasDisConnect = false;

		// Set when reconnecting was given up: the next disconnect sends the player back to login.
		public bool m_isBackLogin = false;
		// Cleared when the link is no longer wanted; a connect that completes after that is dropped.
		public bool m_isNeedConnect = false;
		// True while the back-to-login dialog (LogOutDialogView) is up, so it is shown once.
		public bool TipDialog = false;

		/// <summary>
		/// A live link is kept, so a login made while connected goes over it.
		/// </summary>
		public void Init()
		{
			if (IsConnected())
				return;
			m_socket = new SocketClient();
			m_socket.Init();
			m_isNeedConnect = true;
		}

		public void SendConnect()
		{
			if (IsConnected())
				return;
			m_socket.SendConnect();
		}

		/// <summary>
		/// Drops the old link without a disconnect notice and connects on a new SocketClient, so
		/// the old one's read loop only ends.
		/// </summary>
		public void ReConnect()
		{
			if (m_socket != null)
				m_socket.Close(true);
			m_socket = null;
			Init();
			SendConnect();
		}

		public bool IsConnected()
		{
			return m_socket != null && m_socket.IsConnected();
		}

		public void SendClose()
		{
			m_socket.SendClose();
		}

		/// <summary>
		/// NetworkMsgManager.OnDestroy calls this even when no login ever made a socket.
		/// </summary>
		public void OnRemove()
		{
			m_isNeedConnect = false;
			if (m_socket != null)
				m_socket.OnRemove();
		}

		public void SendMessage(RequestMsgBase msg)
		{
			Send(msg.getActionId(), msg.getData());
		}

		/// <summary>
		/// A bare message is sent under the id ProtoDic gives its type; a type not in ProtoDic
		/// throws.
		/// </summary>
		public void SendMessage(ProtoBuf.IExtensible data)
		{
			Send(ProtoDic.GetProtoIdBySendProtoType(data.GetType()), data);
		}

		/// <summary>
		/// Inner header (seq, channel 0, proto id) and the protobuf body; SocketClient puts the
		/// length in front.
		/// </summary>
		private void Send(int protoId, object data)
		{
			ByteBuffer buffer = new ByteBuffer();
			buffer.WriteInt(++m_seq);
			buffer.WriteByte(0);
			buffer.WriteShort((short)protoId);
			using (MemoryStream ms = new MemoryStream())
			{
				ProtoBuf.Serializer.NonGeneric.Serialize(ms, data);
				buffer.WriteBytes(ms.ToArray());
			}
			m_socket.SendMessage(buffer);
		}

		// Socket thread
		public void OnConnect()
		{
			lock (m_lock)
			{
				m_hasConnect = true;
			}
		}

		// Socket thread, or the main thread (NetworkMsgManager.ConnectTimeOut)
		public void OnDisConnect()
		{
			lock (m_lock)
			{
				m_hasDisConnect = true;
			}
		}

		/// <summary>
		/// Socket thread. The buffer stands at the body. Ids that ProtoDic does not know are
		/// logged and dropped.
		/// </summary>
		public void DispatchProto(int protoId, int length, ByteBuffer buffer)
		{
			byte[] body = buffer.ReadBytes(length);
			buffer.Close();
			if (!ProtoDic.ContainRecProtoId(protoId))
			{
				MyDebug.LogError("DispatchProto unknown id:" + protoId);
				return;
			}
			object msg;
			using (MemoryStream ms = new MemoryStream(body))
			{
				msg = ProtoBuf.Serializer.NonGeneric.Deserialize(ProtoDic.GetProtoTypeByRecProtoId(protoId), ms);
			}
			lock (m_lock)
			{
				m_recQueue.Enqueue(new KeyValuePair<int, object>(protoId, msg));
			}
		}

		/// <summary>
		/// Main thread: the connect notice, then the queued messages in arrival order into
		/// NetworkMsgManager.recMsg, then the disconnect notice.
		/// </summary>
		public void OnUpdate()
		{
			bool hasConnect;
			lock (m_lock)
			{
				hasConnect = m_hasConnect;
				m_hasConnect = false;
			}
			if (hasConnect)
			{
				MyDebug.Log("NetManager OnConnect");
				if (!m_isNeedConnect)
					m_socket.Close(true);
			}

			while (true)
			{
				KeyValuePair<int, object> msg;
				lock (m_lock)
				{
					if (m_recQueue.Count == 0)
						break;
					msg = m_recQueue.Dequeue();
				}
				try
				{
					NetworkMsgManager.Instance.recMsg(msg.Key, msg.Value);
				}
				catch (Exception e)
				{
					MyDebug.LogError("recMsg error" + msg.Key + " " + e.Message);
				}
			}

			bool hasDisConnect;
			lock (m_lock)
			{
				hasDisConnect = m_hasDisConnect;
				m_hasDisConnect = false;
			}
			if (hasDisConnect)
			{
				MyDebug.LogError("NetManager OnDisConnect");
				if (m_isBackLogin && !TipDialog)
				{
					ControlsBase<PopDialogControl>.Instance.popTipsDialog("与服务器断开连接,请重新登录", LoginView.loginError, LoginView.loginError, true);
				}
			}
		}
	}
}
