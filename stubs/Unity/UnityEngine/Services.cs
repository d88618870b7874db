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
		public static int frameCount { get; private set; }
		public static float realtimeSinceStartup { get { return (float)s_Clock.Elapsed.TotalSeconds; } }

		internal static void Advance(float dt)
		{
			frameCount++;
			deltaTime = dt;
			time += dt;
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

	public enum RuntimePlatform { OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13 }

	public static class Application
	{
		public static RuntimePlatform platform
		{
			get { return OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer; }
		}
		/// <summary>
		/// These are fixed values in this stub; Unity reads them from the player settings.
		/// </summary>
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
		/// <summary>
		/// This stub only logs the address; Unity opens it.
		/// </summary>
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
		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key, int defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int v) ? v : defaultValue;
		}
		public static float GetFloat(string key, float defaultValue)
		{
			JsonElement e;
			return Values.TryGetValue(key, out e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
		}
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
		/// <summary>
		/// These can be set in this stub; Unity's Screen.width and height are read-only.
		/// </summary>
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
		/// <summary>
		/// This does nothing in this stub; Unity vibrates the device.
		/// </summary>
		public static void Vibrate() { }
	}

	public enum KeyCode { Escape = 27 }

	// Fed by the Player: Input.SetMouse(position, buttonDown) moves the pointer (the scripts read its position, and no button); it has no keyboard.
	public static class Input
	{
		static Vector3 s_Mouse;

		public static void SetMouse(Vector3 position, bool buttonDown) { s_Mouse = position; }

		public static Vector3 mousePosition { get { return s_Mouse; } }
		public static bool GetKeyDown(KeyCode key) { return false; }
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
		public T GetStatic<T>(string fieldName) { Trace("GetStatic", fieldName); return Answer<T>(fieldName); }
		public void Dispose() { }
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className) { }
	}

	public class GUIContent
	{
		/// <summary>
		/// The text is dropped in this stub; Unity keeps it in the text field.
		/// </summary>
		public GUIContent(string text) { }
	}

	// Copies to a clipboard that nothing here reads.
	public class TextEditor
	{
		public GUIContent content;
		public void OnFocus() { }
		/// <summary>
		/// This does nothing in this stub; Unity puts the content's text on the system clipboard.
		/// </summary>
		public void Copy() { }
	}
}
