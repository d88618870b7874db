// Stand-in for BestHTTP: HTTPRequest sends through System.Net.Http and calls back on the main thread, from the engine's frame loop (HTTPUpdateDelegator).
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

namespace BestHTTP
{
	public delegate void OnRequestFinishedDelegate(HTTPRequest originalRequest, HTTPResponse response);

	/// <summary>
	/// Only Post is defined in this stub, while BestHTTP's HTTPMethods also has Get, Head, Put,
	/// Delete and others.
	/// </summary>
	public enum HTTPMethods { Post }

	public class HTTPRequest
	{
		static readonly HttpClient s_Client = new HttpClient();

		readonly Dictionary<string, string> m_Headers = new Dictionary<string, string>();

		readonly Uri m_Uri;
		readonly HTTPMethods m_MethodType;
		readonly OnRequestFinishedDelegate m_Callback;

		public Uri Uri { get { return m_Uri; } }

		public byte[] RawData { get; set; }

		public HTTPRequest(Uri uri, HTTPMethods methodType, OnRequestFinishedDelegate callback)
		{
			m_Uri = uri;
			m_MethodType = methodType;
			m_Callback = callback;
		}

		public void SetHeader(string name, string value)
		{
			m_Headers[name] = value;
		}

		// The answer, or null when the request failed, reaches the callback on a later frame.
		public HTTPRequest Send()
		{
			HTTPUpdateDelegator.CheckInstance();
			Task.Run(async () =>
			{
				HTTPResponse response = null;
				Exception error = null;
				try
				{
					response = await Execute();
				}
				catch (Exception e)
				{
					error = e;
				}
				// A failed request reaches the callback with a null response and nothing kept on
				// the request itself, whereas BestHTTP records the outcome in the request's State
				// and Exception.
				HTTPUpdateDelegator.Post(() =>
				{
					if (error != null) Debug.LogWarning("BestHTTP: request to " + m_Uri + " failed: " + error.Message);
					if (m_Callback != null) m_Callback(this, response);
				});
			});
			return this;
		}

		async Task<HTTPResponse> Execute()
		{
			HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(m_MethodType.ToString().ToUpperInvariant()), m_Uri);
			if (RawData != null) message.Content = new ByteArrayContent(RawData);
			foreach (KeyValuePair<string, string> header in m_Headers)
			{
				// Content headers are taken as written, as BestHTTP sends them.
				if (header.Key.StartsWith("Content-", StringComparison.OrdinalIgnoreCase) && message.Content != null)
					message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
				else
					message.Headers.TryAddWithoutValidation(header.Key, header.Value);
			}
			using (HttpResponseMessage answer = await s_Client.SendAsync(message))
			{
				byte[] data = await answer.Content.ReadAsByteArrayAsync();
				return new HTTPResponse((int)answer.StatusCode, data);
			}
		}
	}

	public class HTTPResponse
	{
		readonly byte[] m_Data;

		public int StatusCode { get; private set; }
		public string DataAsText { get { return m_Data == null ? null : Encoding.UTF8.GetString(m_Data); } }

		internal HTTPResponse(int statusCode, byte[] data)
		{
			StatusCode = statusCode;
			m_Data = data;
		}
	}

	// Runs the finished requests' callbacks on the main thread, from a hidden object made on first use.
	internal class HTTPUpdateDelegator : MonoBehaviour
	{
		static HTTPUpdateDelegator s_Instance;
		static readonly List<Action> s_Finished = new List<Action>();

		internal static void CheckInstance()
		{
			if (s_Instance != null) return;
			GameObject go = new GameObject("HTTP Update Delegator");
			DontDestroyOnLoad(go);
			s_Instance = go.AddComponent<HTTPUpdateDelegator>();
		}

		internal static void Post(Action callback)
		{
			lock (s_Finished) s_Finished.Add(callback);
		}

		void Update()
		{
			Action[] finished;
			lock (s_Finished)
			{
				finished = s_Finished.ToArray();
				s_Finished.Clear();
			}
			foreach (Action callback in finished)
			{
				try
				{
					callback();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
				}
			}
		}
	}
}
