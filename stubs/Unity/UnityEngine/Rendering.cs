// Stand-in for the Unity engine: Camera as a plain 2D map, Renderer.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public int sortingOrder { get; set; }
	}

	// A plain 2D map: the screen centre is the camera's x and y, one world unit is a pixel; z is the distance in front of the camera.
	public class Camera : Behaviour
	{
		public static Camera main
		{
			get
			{
				Camera any = null;
				foreach (GameObject root in PlayerLoop.Roots())
					foreach (Camera c in root.GetComponentsInChildren<Camera>())
					{
						if (!c.enabled) continue;
						if (c.CompareTag("MainCamera")) return c;
						if (any == null) any = c;
					}
				return any;
			}
		}
		public float nearClipPlane { get; set; } = 0.3f;
		public float farClipPlane { get; set; } = 1000f;

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3(position.x - c.x + Screen.width / 2f, position.y - c.y + Screen.height / 2f, position.z - c.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 c = transform.position;
			return new Vector3(position.x - Screen.width / 2f + c.x, position.y - Screen.height / 2f + c.y, c.z + position.z);
		}
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 s = WorldToScreenPoint(position);
			return new Vector3(s.x / Screen.width, s.y / Screen.height, s.z);
		}
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(ScreenToWorldPoint(position)); }
	}
}
