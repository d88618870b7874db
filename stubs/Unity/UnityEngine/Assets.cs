// Stand-in for the Unity engine: assets and loading (Resources, TextAsset, Sprite, Texture, AudioClip, Font, Material, AssetBundle, AsyncOperation, WWW).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<string, Object> s_Cache = new Dictionary<string, Object>();
		static readonly string[] s_TextExtensions = { ".json", ".txt", ".xml", ".bytes", ".csv" };

		public static Object Load(string path) { return Load(path, File(path) != null ? typeof(TextAsset) : typeof(GameObject)); }
		public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
		// GameObject: an inactive template that PlayerLoop.PrefabBuilder(path, template) fills; TextAsset: the file <ResourcesFolder>/<path>.<ext>; other assets: a blank placeholder.
		public static Object Load(string path, Type systemTypeInstance)
		{
			Type type = systemTypeInstance == typeof(Object) ? typeof(GameObject) : systemTypeInstance;
			string key = type.FullName + ":" + path;
			Object cached;
			if (s_Cache.TryGetValue(key, out cached) && cached) return cached;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			Object asset;
			if (type == typeof(GameObject))
			{
				var go = new GameObject(name, true) { m_IsAsset = true };
				PlayerLoop.PrefabBuilder?.Invoke(path, go);
				asset = go;
			}
			else if (type == typeof(TextAsset))
			{
				string file = File(path);
				if (file == null) return null;
				asset = new TextAsset(System.IO.File.ReadAllBytes(file));
			}
			else if (type.IsAbstract || typeof(Component).IsAssignableFrom(type)) return null;
			else asset = (Object)Activator.CreateInstance(type, true);
			asset.name = name;
			return s_Cache[key] = asset;
		}
		static string File(string path)
		{
			foreach (string ext in s_TextExtensions)
			{
				string file = Path.Combine(PlayerLoop.ResourcesFolder, path + ext);
				if (System.IO.File.Exists(file)) return file;
			}
			return null;
		}
		/// <summary>
		/// This returns an operation that is already done at progress 1, whereas Unity's unload
		/// finishes on a later frame.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { m_Done = true, m_Progress = 1f }; }
	}

	public class TextAsset : Object
	{
		readonly byte[] m_Bytes;
		internal TextAsset(byte[] bytes) { m_Bytes = bytes; }
		public string text { get { return new StreamReader(new MemoryStream(m_Bytes), true).ReadToEnd(); } }
	}

	public class Texture : Object
	{
		public virtual int width { get; set; } = 1;
		public virtual int height { get; set; } = 1;
	}

	public class Texture2D : Texture
	{
		internal Texture2D() { }
	}

	public sealed class Sprite : Object
	{
		internal Sprite() { }
		public Texture2D texture { get; } = new Texture2D();
		public Rect rect { get { return new Rect(0f, 0f, texture.width, texture.height); } }
		/// <summary>
		/// The rect and pivot are ignored, and the sprite keeps its own blank 1×1 texture instead
		/// of the one passed in, unlike Unity, whose sprite.texture is the given texture.
		/// </summary>
		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return new Sprite { name = texture.name }; }
	}

	public sealed class AudioClip : Object { }

	// Plays nothing.
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public void Play() { }
		public void Stop() { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
	}

	public sealed class Font : Object { }

	public class Material : Object { }

	public class AsyncOperation : YieldInstruction
	{
		internal bool m_Done;
		internal float m_Progress;
		internal Action m_Finish;
		public bool isDone { get { return m_Done; } }
		public float progress { get { return m_Progress; } }
		public event Action<AsyncOperation> completed;

		// a scene load: 0.3 a frame up to 0.9, then the scene comes
		internal void Step()
		{
			if (m_Done) return;
			if (m_Progress < 0.9f) m_Progress = Mathf.Min(0.9f, m_Progress + 0.3f);
			else
			{
				m_Finish?.Invoke();
				m_Progress = 1f;
				m_Done = true;
				completed?.Invoke(this);
			}
		}
	}

	public class AssetBundleManifest : Object
	{
		/// <summary>
		/// This lists no bundles, unlike a Unity manifest, which names the bundles it was built
		/// with.
		/// </summary>
		public string[] GetAllAssetBundles() { return new string[0]; }
	}

	// A bundle holds no data here: its assets are what Resources.Load gives for their names.
	public class AssetBundle : Object
	{
		public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }
		public Object LoadAsset(string name, Type type)
		{
			if (type == typeof(AssetBundleManifest)) return new AssetBundleManifest { name = name };
			return Resources.Load(Path.ChangeExtension(name, null), type);
		}
		/// <summary>
		/// The argument is ignored, so loaded assets stay alive, whereas Unity given true also
		/// destroys them.
		/// </summary>
		public void Unload(bool unloadAllLoadedObjects) { m_Destroyed = true; }
	}

	// Downloads http(s) in the background, reads file URLs and paths from disk.
	public class WWW : CustomYieldInstruction
	{
		volatile bool m_Done;
		byte[] m_Bytes;
		string m_Error;
		static readonly HttpClient s_Http = new HttpClient();

		public WWW(string url)
		{
			this.url = url;
			if (url.StartsWith("http://") || url.StartsWith("https://")) Task.Run(() => Download(url));
			else
			{
				string path = url.StartsWith("file://") ? url.Substring(7) : url;
				if (path.StartsWith("//")) path = path.Substring(1);
				if (path.Length > 2 && path[0] == '/' && path[2] == ':') path = path.Substring(1);
				if (System.IO.File.Exists(path)) m_Bytes = System.IO.File.ReadAllBytes(path);
				else m_Error = "Couldn't open file " + path;
				m_Done = true;
			}
		}
		async Task Download(string address)
		{
			try
			{
				HttpResponseMessage res = await s_Http.GetAsync(address);
				m_Bytes = await res.Content.ReadAsByteArrayAsync();
				if (!res.IsSuccessStatusCode) m_Error = (int)res.StatusCode + " " + res.ReasonPhrase;
			}
			catch (Exception e) { m_Error = e.Message; }
			m_Done = true;
		}

		public string url { get; }
		public override bool keepWaiting { get { return !m_Done; } }
		public bool isDone { get { return m_Done; } }
		public string error { get { return m_Done ? m_Error : null; } }
		public byte[] bytes { get { return m_Done ? m_Bytes ?? new byte[0] : new byte[0]; } }
		public Texture2D texture { get { return new Texture2D(); } }
		/// <summary>
		/// Any download that finished without error gives an empty bundle named after the URL's
		/// file, whatever its bytes hold, while Unity reads the bundle from the data.
		/// </summary>
		public AssetBundle assetBundle { get { return m_Done && m_Error == null ? new AssetBundle { name = Path.GetFileName(url) } : null; } }
	}
}
