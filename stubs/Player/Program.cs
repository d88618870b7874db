// Stand-in for the Unity player: loads the first scene, runs the frame loop at 30 frames a second and plays a player's commands from standard input.
//   click PATH | send PATH METHOD [ARG] | type PATH TEXT | touch X Y | wait SECONDS | dump [PATH] | pos PATH | scene | quit
// ARG is passed as the method's parameter type, as the Inspector keeps it: an int for an int parameter (a tab or shop type), else a string.
// PATH is a hierarchy path from the roots (Root/Child/Grandchild); a step name[n] is the n-th object of that name, from 0. Command output lines start with "> ".
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

static class Program
{
	const float FrameTime = 1f / 30f;

	static double s_WaitUntil;
	static int s_TouchFrames;

	static void Main()
	{
		PlayerLoop.SceneBuilder = Scenes.Build;
		PlayerLoop.PrefabBuilder = Prefabs.Build;

		var commands = new BlockingCollection<string>();
		var reader = new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null)
				commands.Add(line);
			commands.CompleteAdding();
		});
		reader.IsBackground = true;
		reader.Start();

		UnityEngine.SceneManagement.SceneManager.LoadScene("Loading");
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0;
		bool quit = false;
		while (!quit && !PlayerLoop.QuitRequested)
		{
			double now = clock.Elapsed.TotalSeconds;
			PlayerLoop.Step((float)(now - last));
			last = now;

			if (s_TouchFrames > 0 && --s_TouchFrames == 0)
				Release();
			while (!quit && s_TouchFrames == 0 && now >= s_WaitUntil && commands.TryTake(out string command))
			{
				// As in Unity, an exception out of a handler is logged and the player goes on.
				try { quit = Run(command.Trim(), now); }
				catch (Exception e) { UnityEngine.Debug.LogException(e); }
			}
			if (s_TouchFrames == 0 && now >= s_WaitUntil && commands.IsCompleted)
				quit = true;

			double sleep = last + FrameTime - clock.Elapsed.TotalSeconds;
			if (sleep > 0)
				Thread.Sleep(TimeSpan.FromSeconds(sleep));
		}
		// Like the app's process ending: the game's network threads go with it.
		Environment.Exit(0);
	}

	// Runs one command; true when it is quit.
	static bool Run(string command, double now)
	{
		if (command.Length == 0)
			return false;
		Console.WriteLine("> " + command);
		string[] words = command.Split(new[] { ' ' }, 4, StringSplitOptions.RemoveEmptyEntries);
		GameObject go;
		switch (words[0])
		{
			case "quit":
				return true;
			case "wait":
				s_WaitUntil = now + double.Parse(words[1], CultureInfo.InvariantCulture);
				break;
			case "scene":
				Console.WriteLine("> scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
				break;
			case "dump":
				if (words.Length > 1)
				{
					if ((go = Find(words[1])) != null)
						Dump(go, 0);
				}
				else
				{
					foreach (GameObject root in PlayerLoop.Roots())
						if (root.activeSelf)
							Dump(root, 0);
				}
				break;
			case "pos":
				if ((go = Find(words[1])) != null)
					Console.WriteLine("> pos " + go.transform.localPosition.x.ToString("0", CultureInfo.InvariantCulture) + " " + go.transform.localPosition.y.ToString("0", CultureInfo.InvariantCulture));
				break;
			case "click":
				if ((go = Find(words[1])) != null)
					Click(go);
				break;
			case "send":
				if ((go = Find(words[1])) != null)
				{
					if (words.Length > 3)
						go.SendMessage(words[2], Argument(go, words[2], words[3]));
					else
						go.SendMessage(words[2]);
				}
				break;
			case "type":
				if ((go = Find(words[1])) != null)
				{
					string text = command.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries)[2];
					// A Text the script reads (and no input field) stands for the input field around it; a slider takes the number.
					Text label = First(go.GetComponents<Text>());
					Slider slider = First(go.GetComponents<Slider>());
					if (slider != null)
						slider.value = float.Parse(text, CultureInfo.InvariantCulture);
					else if (label != null && go.GetComponents<InputField>().Length == 0)
						label.text = text;
					else
					{
						InputField input = go.GetComponent<InputField>();
						input.text = text;
						input.onEndEdit.Invoke(text);
					}
				}
				break;
			case "touch":
				// A tap on the room's background: what its pointer-down and pointer-up triggers call.
				Input.SetMouse(new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0), true);
				if (GameMainView.Instance != null)
					GameMainView.Instance.onTouchEnter();
				s_TouchFrames = 2;
				break;
			default:
				Console.WriteLine("> unknown command");
				break;
		}
		return false;
	}

	static object Argument(GameObject go, string method, string text)
	{
		foreach (MonoBehaviour script in go.GetComponents<MonoBehaviour>())
			foreach (System.Reflection.MethodInfo m in script.GetType().GetMethods())
				if (m.Name == method && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsPrimitive)
					return Convert.ChangeType(text, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture);
		return text;
	}

	static void Release()
	{
		if (GameMainView.Instance != null)
			GameMainView.Instance.onTouchExit();
		Input.SetMouse(Input.mousePosition, false);
	}

	// A tap on the object: its pointer handlers (a Button's onClick, a Toggle's switch and the like).
	static void Click(GameObject go)
	{
		var pointer = new PointerEventData(EventSystem.current) { position = Input.mousePosition };
		IPointerDownHandler[] downs = go.GetComponents<IPointerDownHandler>();
		IPointerUpHandler[] ups = go.GetComponents<IPointerUpHandler>();
		IPointerClickHandler[] clicks = go.GetComponents<IPointerClickHandler>();
		if (downs.Length + ups.Length + clicks.Length == 0)
			Console.WriteLine("> nothing to click on " + go.name);
		foreach (IPointerDownHandler handler in downs)
			handler.OnPointerDown(pointer);
		foreach (IPointerUpHandler handler in ups)
			handler.OnPointerUp(pointer);
		foreach (IPointerClickHandler handler in clicks)
			handler.OnPointerClick(pointer);
	}

	// The object at a hierarchy path, the active one where names repeat, or with a step name[n] the n-th of that name from 0. Looks only: never makes objects.
	static GameObject Find(string path)
	{
		IEnumerable<Transform> level = new List<GameObject>(PlayerLoop.Roots()).ConvertAll(g => g.transform);
		Transform found = null;
		foreach (string step in path.Split('/'))
		{
			System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(step, @"^(.+)\[(\d+)\]$");
			string part = m.Success ? m.Groups[1].Value : step;
			int nth = m.Success ? int.Parse(m.Groups[2].Value) : -1, seen = 0;
			found = null;
			foreach (Transform t in level)
				if (t.name == part && (nth >= 0 ? seen++ == nth : found == null || (!found.gameObject.activeInHierarchy && t.gameObject.activeInHierarchy)))
					found = t;
			if (found == null)
			{
				Console.WriteLine("> no object at " + path);
				return null;
			}
			level = Children(found);
		}
		return found.gameObject;
	}

	static List<Transform> Children(Transform t)
	{
		var children = new List<Transform>();
		for (int i = 0; i < t.childCount; i++)
			children.Add(t.GetChild(i));
		return children;
	}

	// The screen as text: the active objects, each with what it shows.
	static void Dump(GameObject go, int depth)
	{
		string line = "> " + new string(' ', depth * 2) + go.name;
		Text text = First(go.GetComponents<Text>());
		Image image = First(go.GetComponents<Image>());
		Toggle toggle = First(go.GetComponents<Toggle>());
		InputField input = First(go.GetComponents<InputField>());
		Slider slider = First(go.GetComponents<Slider>());
		if (text != null)
			line += " text=\"" + text.text.Replace("\n", "\\n") + "\"";
		if (image != null && (image.overrideSprite ?? image.sprite) != null)
			line += " sprite=" + (image.overrideSprite ?? image.sprite).name;
		if (toggle != null)
			line += " isOn=" + toggle.isOn;
		if (input != null)
			line += " input=\"" + input.text + "\"";
		if (slider != null)
			line += " value=" + slider.value.ToString(CultureInfo.InvariantCulture);
		Console.WriteLine(line);
		foreach (Transform child in Children(go.transform))
			if (child.gameObject.activeSelf)
				Dump(child.gameObject, depth + 1);
	}

	// GetComponent would add a missing component on the engine stand-in; GetComponents only looks.
	static T First<T>(T[] components) where T : class
	{
		return components.Length > 0 ? components[0] : null;
	}
}
