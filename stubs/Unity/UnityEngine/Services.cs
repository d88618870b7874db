// Stand-in for the Unity engine: services (Time, Debug, Application, PlayerPrefs, SystemInfo, Screen, Input, Handheld, SleepTimeout, JsonUtility, AndroidJavaClass/Object, TextEditor).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace UnityEngine
{
	public static class Time
	{
		static readonly Stopwatch s_Clock = Stopwatch.StartNew();
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float unscaledTime { get; private set; }
		public static float unscaledDeltaTime { get; private set; }
		public static float timeScale { get; set; } = 1f;
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

		internal static void Advance(float dt)
		{
			frameCount++;
			unscaledDeltaTime = dt;
			unscaledTime += dt;
			deltaTime = dt * timeScale;
			time += deltaTime;
		}
		internal static void Reset()
		{
			time = deltaTime = unscaledTime = unscaledDeltaTime = 0f;
			timeScale = 1f;
			frameCount = 0;
		}
	}

	public enum LogType { Error = 0, Assert = 1, Warning = 2, Log = 3, Exception = 4 }

	// Logs go to standard error, so that standard output stays the Player's screen.
	public static class Debug
	{
		static void Write(LogType type, object message)
		{
			Console.Error.WriteLine((type == LogType.Log ? "" : "[" + type + "] ") + message);
		}
		public static void Log(object message) { Write(LogType.Log, message); }
		public static void LogWarning(object message) { Write(LogType.Warning, message); }
		public static void LogError(object message) { Write(LogType.Error, message); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception); }
		public static void Assert(bool condition) { if (!condition) Write(LogType.Assert, "Assertion failed"); }
	}

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, LinuxEditor = 16, WebGLPlayer = 17 }

	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer; }
		}
		public static string companyName { get { return "DefaultCompany"; } }
		public static string productName { get { return "Game"; } }
		public static string version { get { return Assembly.GetEntryAssembly()?.GetName().Version?.ToString(2) ?? "1.0"; } }
		public static string dataPath { get { return Path.Combine(AppContext.BaseDirectory, "Data"); } }
		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
		public static string persistentDataPath
		{
			get
			{
				string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "unity3d", companyName, productName);
				Directory.CreateDirectory(path);
				return path;
			}
		}
		public static bool runInBackground { get; set; }
		public static int targetFrameRate { get; set; } = -1;
		public static void Quit() { PlayerLoop.QuitRequested = true; }
		public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }
	}

	// Kept in <persistentDataPath>/PlayerPrefs.json, written on every change.
	public static class PlayerPrefs
	{
		static Dictionary<string, JsonElement> s_Values;
		static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }
		static Dictionary<string, JsonElement> Values
		{
			get
			{
				if (s_Values == null)
					s_Values = File.Exists(FilePath) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(FilePath)) : new Dictionary<string, JsonElement>();
				return s_Values;
			}
		}
		static void Set(string key, object value) { Values[key] = JsonSerializer.SerializeToElement(value); Save(); }
		public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int v) ? v : defaultValue;
		}
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
		}
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue;
		}
	}

	public static class SystemInfo
	{
		static string s_Id;
		// stable for the machine: a hash of its machine id (or its name)
		public static string deviceUniqueIdentifier
		{
			get
			{
				if (s_Id == null)
				{
					string seed = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName;
					s_Id = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(seed))).ToLowerInvariant();
				}
				return s_Id;
			}
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 1280;
		public static int height { get; set; } = 720;
		public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}

	public static class Handheld
	{
		public static void Vibrate() { }
	}

	public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32, Mouse0 = 323, Mouse1 = 324, Mouse2 = 325 }

	public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
		public int tapCount { get; set; }
	}

	// Fed by the Player: Input.SetMouse(position, buttonDown) drives mouse button 0 and a single touch; Input.SetKey(key, down).
	public static class Input
	{
		static Vector3 s_Mouse, s_LastMouse;
		static bool s_Held, s_Down, s_Up;
		static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>(), s_KeysDown = new HashSet<KeyCode>(), s_KeysUp = new HashSet<KeyCode>();

		public static void SetMouse(Vector3 position, bool buttonDown)
		{
			s_Mouse = position;
			if (buttonDown && !s_Held) s_Down = true;
			if (!buttonDown && s_Held) s_Up = true;
			s_Held = buttonDown;
		}
		public static void SetKey(KeyCode key, bool down)
		{
			if (down && s_Keys.Add(key)) s_KeysDown.Add(key);
			if (!down && s_Keys.Remove(key)) s_KeysUp.Add(key);
		}
		internal static void EndFrame()
		{
			s_Down = s_Up = false;
			s_LastMouse = s_Mouse;
			s_KeysDown.Clear();
			s_KeysUp.Clear();
		}
		internal static void Reset()
		{
			EndFrame();
			s_Held = false;
			s_Mouse = s_LastMouse = Vector3.zero;
			s_Keys.Clear();
		}

		public static Vector3 mousePosition { get { return s_Mouse; } }
		public static bool GetMouseButton(int button) { return button == 0 && s_Held; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && s_Down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && s_Up; }
		public static bool GetKey(KeyCode key) { return s_Keys.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_KeysDown.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_KeysUp.Contains(key); }
		public static int touchCount { get { return s_Held || s_Up ? 1 : 0; } }
		public static Touch GetTouch(int index)
		{
			TouchPhase phase = s_Down ? TouchPhase.Began : s_Up ? TouchPhase.Ended : s_Mouse != s_LastMouse ? TouchPhase.Moved : TouchPhase.Stationary;
			return new Touch { position = s_Mouse, deltaPosition = s_Mouse - s_LastMouse, phase = phase, tapCount = 1 };
		}
		public static Touch[] touches { get { return touchCount == 0 ? new Touch[0] : new[] { GetTouch(0) }; } }
	}

	// Public fields only, as Unity serializes them; handed on to System.Text.Json.
	public static class JsonUtility
	{
		static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions
		{
			IncludeFields = true,
			TypeInfoResolver = new DefaultJsonTypeInfoResolver
			{
				Modifiers =
				{
					ti =>
					{
						if (ti.Kind != JsonTypeInfoKind.Object) return;
						for (int i = ti.Properties.Count - 1; i >= 0; i--)
							if (ti.Properties[i].AttributeProvider is PropertyInfo) ti.Properties.RemoveAt(i);
					}
				}
			}
		};
		static readonly JsonSerializerOptions s_Pretty = new JsonSerializerOptions(s_Options) { WriteIndented = true };
		public static string ToJson(object obj) { return ToJson(obj, false); }
		public static string ToJson(object obj, bool prettyPrint) { return obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), prettyPrint ? s_Pretty : s_Options); }
		public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
		public static object FromJson(string json, Type type) { return string.IsNullOrEmpty(json) ? null : JsonSerializer.Deserialize(json, type, s_Options); }
	}

	// Reached only on Android: each call is logged and answers the default.
	public class AndroidJavaObject : IDisposable
	{
		protected readonly string m_ClassName;
		public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; Debug.Log("AndroidJavaObject " + className); }
		protected void Trace(string what, string name) { Debug.Log("AndroidJava " + m_ClassName + "." + what + " " + name); }
		// A Java object asked for is another logging object; any other value is the type's default.
		T Answer<T>(string name) { return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(m_ClassName + "." + name) : default(T); }
		public void Call(string methodName, params object[] args) { Trace("Call", methodName); }
		public T Call<T>(string methodName, params object[] args) { Trace("Call", methodName); return Answer<T>(methodName); }
		public void CallStatic(string methodName, params object[] args) { Trace("CallStatic", methodName); }
		public T CallStatic<T>(string methodName, params object[] args) { Trace("CallStatic", methodName); return Answer<T>(methodName); }
		public T Get<T>(string fieldName) { Trace("Get", fieldName); return Answer<T>(fieldName); }
		public void Set<T>(string fieldName, T val) { Trace("Set", fieldName); }
		public T GetStatic<T>(string fieldName) { Trace("GetStatic", fieldName); return Answer<T>(fieldName); }
		public void SetStatic<T>(string fieldName, T val) { Trace("SetStatic", fieldName); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public class GUIContent
	{
		public string text;
		public GUIContent() { }
		public GUIContent(string text) { this.text = text; }
	}

	public static class GUIUtility
	{
		public static string systemCopyBuffer { get; set; } = "";
	}

	public class TextEditor
	{
		public GUIContent content = new GUIContent();
		public string text { get { return content.text; } set { content.text = value; } }
		public void OnFocus() { }
		public void SelectAll() { }
		public void Copy() { GUIUtility.systemCopyBuffer = content.text ?? ""; }
	}
}
