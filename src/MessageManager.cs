using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using MMOGameNetwork;
using UnityEngine;

/// <summary>
/// The connections to the servers, one a server address. A frame is the body's length (int32),
/// the message id (int16), then the body, little-endian. A reply goes to the oldest sent packet
/// waiting for its id, on the main thread; a frame nobody waits for is a server push, handled by
/// the receive-only packet registered for its id.
/// </summary>
public class MessageManager : MonoBehaviour
{
	class Connection
	{
		public TcpClient client;
		public BinaryWriter writer;
		public volatile bool closed;
	}

	class Receiver
	{
		public MessagePacket packet;
		public Action<MessagePacket> callback;
	}

	public static MessageManager Instance { get; private set; }

	/// <summary>
	/// The client's version code.
	/// </summary>
	public int VCode = 1;

	readonly Dictionary<string, Connection> connections = new Dictionary<string, Connection>();
	readonly List<Receiver> waiting = new List<Receiver>();
	readonly Dictionary<short, Receiver> pushes = new Dictionary<short, Receiver>();
	readonly ConcurrentQueue<KeyValuePair<short, byte[]>> received = new ConcurrentQueue<KeyValuePair<short, byte[]>>();

	void Awake()
	{
		Instance = this;
		RegisterPush(new MsgNotice(), push => User.Local.Notice = ((MsgNotice)push).NoticeList);
		RegisterPush(new MsgUpdateInfo(), push =>
		{
			MsgUpdateInfo update = (MsgUpdateInfo)push;
			GL.updateInfo = update.Info;
			GL.androidURL = update.AndroidUrl;
			GL.iosURL = update.IosUrl;
			UIMgr.GetInstance().UpdatePanel.SetActive(true);
		});
		RegisterPush(new MsgRoleAllot(), push => MessageProcesser_GamePlay.Instance.RoleAllot((MsgRoleAllot)push));
	}

	/// <summary>
	/// The game logs in first of all.
	/// </summary>
	void Start()
	{
		StartCoroutine(LoginConnectAndLoginAgain());
	}

	void Update()
	{
		KeyValuePair<short, byte[]> frame;
		while (received.TryDequeue(out frame))
		{
			Receiver receiver = waiting.Find(r => r.packet.RecvMsgID == frame.Key);
			if (receiver != null)
			{
				waiting.Remove(receiver);
			}
			else if (!pushes.TryGetValue(frame.Key, out receiver))
			{
				Debug.Log("Message " + frame.Key + " has no receiver");
				continue;
			}
			using (MemoryStream_LittleEndian body = new MemoryStream_LittleEndian(frame.Value))
			{
				if (!receiver.packet.Deserialize(body))
				{
					Debug.LogError("Message " + frame.Key + " did not parse");
				}
				else if (receiver.callback != null)
				{
					receiver.callback(receiver.packet);
				}
			}
		}
	}

	void OnDestroy()
	{
		foreach (Connection connection in connections.Values)
		{
			connection.client.Close();
		}
	}

	public void RegisterPush(MessagePacket packet, Action<MessagePacket> handler)
	{
		pushes[packet.RecvMsgID] = new Receiver { packet = packet, callback = handler };
	}

	/// <summary>
	/// Sends a packet to its server: the fight server for MessagePacketGamePlay, the match-making
	/// server for MessagePacketMatchMaking, else the login server. callback gets the packet once
	/// its reply is in it.
	/// </summary>
	public void Send(MessagePacket packet, Action<MessagePacket> callback = null)
	{
		string address = packet is MessagePacketGamePlay ? URLConfig.GamePlayURL
			: packet is MessagePacketMatchMaking ? URLConfig.MatchMakingURL : URLConfig.LoginURL;
		Connection connection = Connect(address);
		if (connection == null)
		{
			return;
		}
		if (packet.RecvMsgID != -1)
		{
			waiting.Add(new Receiver { packet = packet, callback = callback });
		}
		byte[] body = packet.Serialize();
		connection.writer.Write(body.Length);
		connection.writer.Write(packet.SendMsgID);
		connection.writer.Write(body);
		connection.writer.Flush();
	}

	/// <summary>
	/// Connects to the login server (trying again each second until it answers), logs in, fills
	/// User.Local and shows the lobby.
	/// </summary>
	public IEnumerator LoginConnectAndLoginAgain()
	{
		while (Connect(URLConfig.LoginURL) == null)
		{
			for (int i = 0; i < 30; i++)
			{
				yield return null;
			}
		}
		MsgLogin login = null;
		Send(new MsgLogin(), reply => login = (MsgLogin)reply);
		while (login == null)
		{
			yield return null;
		}
		User.Local.Login(login.RecvData);
		URLConfig.MatchMakingURL = login.RecvData.matchurl;
		UIMgr.GetInstance().ShowLobby();
	}

	Connection Connect(string address)
	{
		Connection connection;
		if (connections.TryGetValue(address, out connection) && !connection.closed)
		{
			return connection;
		}
		string[] hostPort = address.Split(':');
		connection = new Connection { client = new TcpClient() };
		try
		{
			connection.client.Connect(hostPort[0], int.Parse(hostPort[1]));
		}
		catch (SocketException e)
		{
			Debug.LogError("No connection to " + address + ": " + e.Message);
			return null;
		}
		connection.writer = new BinaryWriter(connection.client.GetStream());
		connections[address] = connection;
		Thread reader = new Thread(() => Receive(connection));
		reader.IsBackground = true;
		reader.Start();
		return connection;
	}

	void Receive(Connection connection)
	{
		try
		{
			BinaryReader reader = new BinaryReader(connection.client.GetStream());
			while (true)
			{
				int length = reader.ReadInt32();
				short id = reader.ReadInt16();
				received.Enqueue(new KeyValuePair<short, byte[]>(id, reader.ReadBytes(length)));
			}
		}
		catch (Exception e) when (e is IOException || e is ObjectDisposedException)
		{
			connection.closed = true;
		}
	}
}
