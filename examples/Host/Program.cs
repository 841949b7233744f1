// The start: it does Unity's part for the game. It makes the scene's UI root, runs the frames
// (thirty a second), feeds the mouse and the keyboard from commands on standard input, and shows
// the screen as text. What the stand-ins report is printed as it comes.
//
//   click PATH        a click on the object at PATH (below "UI Root/Camera")
//   type PATH TEXT    TEXT typed into the input at PATH
//   drag PATH DX      a drag of the scroll view at PATH by DX
//   frames N          waits N frames
//   show [PATH]       the shown objects and their labels' texts, below PATH
//   quit
//
// A PATH with a space is written in double quotes. "--platform Android" (or IPhonePlayer) makes
// the game believe it runs there.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Host
{
	const string Screen = "UI Root/Camera/";

	/// <summary>
	/// The scene the game starts in: the UI root with its managers and its camera.
	/// </summary>
	public static GameObject BuildScene()
	{
		GameObject root = new GameObject("UI Root");
		new GameObject("Camera").transform.SetParent(root.transform);
		root.AddComponent<UIMgr>();
		root.AddComponent<ToastHelper>();
		root.AddComponent<MessageManager>();
		root.AddComponent<AudioManger>();
		return root;
	}

	static void Main(string[] args)
	{
		if (args.Length == 2 && args[0] == "--platform")
		{
			Application.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), args[1]);
		}
		BlockingCollection<string> commands = new BlockingCollection<string>();
		Thread reader = new Thread(() =>
		{
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				commands.Add(line);
			}
			commands.Add("quit");
		});
		reader.IsBackground = true;
		reader.Start();

		BuildScene();
		int wait = 0;
		while (Engine.running)
		{
			string command;
			if (wait == 0 && commands.TryTake(out command))
			{
				wait = Run(command);
				continue;
			}
			Frame();
			wait = Math.Max(0, wait - 1);
			Thread.Sleep(33);
		}
	}

	/// <summary>
	/// Runs one command; gives the frames to wait before the next one.
	/// </summary>
	public static int Run(string command)
	{
		string[] words = Split(command);
		if (words.Length == 0)
		{
			return 0;
		}
		if (words[0] == "quit")
		{
			Application.Quit();
			return 0;
		}
		if (words[0] == "frames")
		{
			return int.Parse(words[1]);
		}
		if (words[0] == "show")
		{
			Show(words.Length > 1 ? GameObject.Find(Screen + words[1]) : GameObject.Find("UI Root"));
			return 0;
		}
		GameObject target = words.Length > 1 ? GameObject.Find(Screen + words[1]) : null;
		if (target == null)
		{
			Console.WriteLine("Not shown: " + (words.Length > 1 ? words[1] : command));
			return 0;
		}
		switch (words[0])
		{
			case "click":
				target.SendMessage("OnClick");
				break;
			case "type":
				target.GetComponent<UIInput>().value = words.Length > 2 ? words[2] : string.Empty;
				break;
			case "drag":
				Drag(target, float.Parse(words[2]));
				break;
			default:
				Console.WriteLine("Unknown command: " + command);
				break;
		}
		return 0;
	}

	/// <summary>
	/// The button goes down, the scroll view moves by dx, the button comes up.
	/// </summary>
	public static void Drag(GameObject scrollView, float dx)
	{
		Input.Press();
		Frame();
		Vector3 position = scrollView.transform.localPosition;
		scrollView.transform.localPosition = new Vector3(position.x + dx, position.y, position.z);
		Input.Release();
		Frame();
	}

	static readonly HashSet<GameObject> toasts = new HashSet<GameObject>();

	/// <summary>
	/// One frame of the game; a toast that appeared is printed.
	/// </summary>
	public static void Frame()
	{
		Engine.Frame();
		GameObject camera = GameObject.Find("UI Root/Camera");
		for (int i = 0; camera != null && i < camera.transform.childCount; i++)
		{
			GameObject child = camera.transform.GetChild(i).gameObject;
			if (child.name == "ToastShow(Clone)" && toasts.Add(child))
			{
				Console.WriteLine("Toast: " + child.GetComponentInChildren<UILabel>().text);
			}
		}
	}

	static void Show(GameObject go, int depth = 0)
	{
		if (go == null || !go.activeInHierarchy)
		{
			return;
		}
		UILabel label = go.GetComponent<UILabel>();
		Console.WriteLine(new string(' ', depth * 2) + go.name + (label != null ? ": " + label.text.Replace("\n", " | ") : string.Empty));
		for (int i = 0; i < go.transform.childCount; i++)
		{
			Show(go.transform.GetChild(i).gameObject, depth + 1);
		}
	}

	/// <summary>
	/// The command word, the path (in quotes when it has a space), then the rest as one word.
	/// </summary>
	static string[] Split(string command)
	{
		List<string> words = new List<string>();
		string rest = command.Trim();
		for (int i = 0; i < 2 && rest.Length > 0; i++)
		{
			int end = rest.StartsWith("\"") ? rest.IndexOf('"', 1) : rest.IndexOf(' ');
			if (end < 0)
			{
				end = rest.Length;
			}
			words.Add(rest.Substring(rest.StartsWith("\"") ? 1 : 0, end - (rest.StartsWith("\"") ? 1 : 0)));
			rest = end < rest.Length ? rest.Substring(end + 1).Trim() : string.Empty;
		}
		if (rest.Length > 0)
		{
			words.Add(rest);
		}
		return words.ToArray();
	}
}
