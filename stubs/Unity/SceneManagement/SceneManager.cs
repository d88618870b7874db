// Stand-in for the Unity engine: SceneManager and Scene (a load destroys the old roots but the DontDestroyOnLoad ones and asks PlayerLoop.SceneBuilder for the new ones).
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		internal string m_Name;
		public string name { get { return m_Name; } }
	}

	public static class SceneManager
	{
		static string s_Active;

		public static Scene GetActiveScene() { return new Scene { m_Name = s_Active }; }

		// done at the start of the next frame, as in Unity
		public static void LoadScene(string sceneName) { PlayerLoop.s_PendingScene = sceneName; }
		// progress climbs over a few frames to 0.9, and the scene comes the frame after
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			var op = new AsyncOperation { m_Finish = () => Load(sceneName) };
			PlayerLoop.s_Operations.Add(op);
			return op;
		}

		internal static void Load(string sceneName)
		{
			foreach (GameObject root in PlayerLoop.s_Roots.ToArray())
				if (!root.m_DontDestroy) root.DestroyTree(true);
			s_Active = sceneName;
			PlayerLoop.SceneBuilder?.Invoke(sceneName);
		}
	}
}
