// Stand-in for the game's servers: the console program. Its port is the argument, else the one
// of the client's Resources/URLConfig.txt; its data is ServerData.json beside it.
using System;
using System.IO;
using System.Threading;

static class Program
{
	static void Main(string[] args)
	{
		int port = int.Parse(args.Length > 0 ? args[0] : URLConfig.LoginURL.Split(':')[1]);
		GameServer server = new GameServer(port, ServerData.Load(Path.Combine(AppContext.BaseDirectory, "ServerData.json")));
		server.Start();
		Console.WriteLine("Game server stand-in on " + server.Address);
		Thread.Sleep(Timeout.Infinite);
	}
}
