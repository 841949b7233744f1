using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using ProtoBuf;
using UnityEngine;
using Xunit;

// The game keeps its state in statics, as a Unity game does: one session at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
	/// <summary>
	/// The game started as the start does it, against the server stand-in on a free port, and
	/// run until the lobby is shown.
	/// </summary>
	public sealed class GameSession : IDisposable
	{
		public readonly GameServer Server;
		public readonly ServerData Data;

		public GameSession(Action<ServerData> edit = null)
		{
			Data = ServerData.Load(Path.Combine(AppContext.BaseDirectory, "ServerData.json"));
			Data.roleAllotSeconds = 0.2;
			if (edit != null)
			{
				edit(Data);
			}
			Server = new GameServer(0, Data);
			Server.Start();
			URLConfig.LoginURL = Server.Address;
			GL.Language = (int)Constant.LanguageType.ZH;
			Localization.language = "Chinese";
			GL.isUseTD = true;
			GL.isCustomRoom = false;
			GL.exchangeID.Clear();
			GameCtrlManager.gameState = GameCtrlManager.GameState.GameOver;
			MessageProcesser_GamePlay.Instance.isGameOver = true;
			Application.platform = RuntimePlatform.LinuxPlayer;
			UINotice.index = 0;
			UIRoom.index = 0;
			Debug.Lines.Clear();
			Host.BuildScene();
			RunUntil(() => Shown("MainPanel"));
		}

		public void Dispose()
		{
			Engine.Reset();
			Server.Stop();
		}

		public static GameObject Find(string path)
		{
			Transform found = GameObject.Find("UI Root/Camera").transform.Find(path);
			Assert.True(found != null, "no object " + path);
			return found.gameObject;
		}

		public static bool Shown(string path)
		{
			return Find(path).activeInHierarchy;
		}

		public static string Text(string path)
		{
			return Find(path).GetComponent<UILabel>().text;
		}

		/// <summary>
		/// A command of the start, such as "click MainPanel/buttons/shop"; the object must be shown.
		/// </summary>
		public void Do(string command)
		{
			Assert.DoesNotContain("Not shown", Capture(() => Host.Run(command)));
			Frames(1);
		}

		public void Frames(int count)
		{
			for (int i = 0; i < count; i++)
			{
				Host.Frame();
			}
		}

		/// <summary>
		/// Frames until the condition holds; replies take a little real time.
		/// </summary>
		public void RunUntil(Func<bool> condition)
		{
			for (int i = 0; i < 500 && !condition(); i++)
			{
				Host.Frame();
				Thread.Sleep(5);
			}
			Assert.True(condition(), "timed out");
		}

		/// <summary>
		/// The bodies of the messages of that id that reached the server.
		/// </summary>
		public List<T> Got<T>(short id)
		{
			lock (Data)
			{
				return Server.Received.Where(m => m.Key == id).Select(m => Serializer.Deserialize<T>(new MemoryStream(m.Value))).ToList();
			}
		}

		public bool Logged(string line)
		{
			lock (Debug.Lines)
			{
				return Debug.Lines.Contains(line);
			}
		}

		static string Capture(Action action)
		{
			TextWriter console = Console.Out;
			StringWriter captured = new StringWriter();
			Console.SetOut(captured);
			try
			{
				action();
			}
			finally
			{
				Console.SetOut(console);
			}
			return captured.ToString();
		}
	}
}
