// Stand-in for the game's servers (login/lobby, match-making and fight, all on one port of
// 127.0.0.1). It answers the requests of the client's jobs from ServerData.json and keeps what
// they change while it runs; it plays no game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading;
using System.Threading.Tasks;
using com.dorsavik.protobuf;
using ProtoBuf;

public class ServerData
{
	public S2CLogin login { get; set; }
	public S2CNoticeMsg notices { get; set; }
	public S2CUpdateInfo update { get; set; }
	public Dictionary<string, List<PbItem>> vouchers { get; set; }
	public List<string> usedVouchers { get; set; }
	public string unknownVoucherDesc { get; set; }
	public string usedVoucherDesc { get; set; }
	public int mapId { get; set; }
	public double roleAllotSeconds { get; set; }

	public static ServerData Load(string file)
	{
		JsonSerializerOptions options = new JsonSerializerOptions { PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate };
		return JsonSerializer.Deserialize<ServerData>(File.ReadAllText(file), options);
	}
}

public class GameServer
{
	class Session
	{
		public BinaryWriter writer;
		public string room;
	}

	readonly TcpListener listener;
	readonly ServerData data;
	int rooms;

	/// <summary>
	/// Every message that came in: its id and body.
	/// </summary>
	public readonly List<KeyValuePair<short, byte[]>> Received = new List<KeyValuePair<short, byte[]>>();

	public GameServer(int port, ServerData data)
	{
		listener = new TcpListener(IPAddress.Loopback, port);
		this.data = data;
	}

	public string Address
	{
		get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
	}

	public void Start()
	{
		listener.Start();
		Thread accept = new Thread(Accept);
		accept.IsBackground = true;
		accept.Start();
	}

	public void Stop()
	{
		listener.Stop();
	}

	void Accept()
	{
		try
		{
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				Thread serve = new Thread(() => Serve(client));
				serve.IsBackground = true;
				serve.Start();
			}
		}
		catch (SocketException)
		{
		}
	}

	void Serve(TcpClient client)
	{
		using (client)
		{
			BinaryReader reader = new BinaryReader(client.GetStream());
			Session session = new Session { writer = new BinaryWriter(client.GetStream()) };
			try
			{
				while (true)
				{
					int length = reader.ReadInt32();
					short id = reader.ReadInt16();
					MemoryStream body = new MemoryStream(reader.ReadBytes(length));
					lock (data)
					{
						Handle(session, id, body);
					}
				}
			}
			catch (IOException)
			{
			}
		}
	}

	void Handle(Session session, short id, MemoryStream body)
	{
		Console.WriteLine("Server: message " + id);
		Received.Add(new KeyValuePair<short, byte[]>(id, body.ToArray()));
		switch (id)
		{
			case 1001:
				data.login.matchurl = Address;
				Send(session, 1002, data.login);
				Send(session, 1005, data.notices);
				if (data.update != null && !string.IsNullOrEmpty(data.update.info))
				{
					Send(session, 1006, data.update);
				}
				break;
			case 1023:
				Send(session, 1024, Redeem(Serializer.Deserialize<C2SVoucher>(body).voucher));
				break;
			case 1027:
				data.login.userStatistics.feedBackCount += 1;
				Send(session, 1028, new S2CFeedBackResult());
				break;
			case 1075:
				BuyGift(session, Serializer.Deserialize<C2SDiamondBuy>(body).id);
				break;
			case 1077:
				if (data.login.userActivity != null)
				{
					data.login.userActivity.state = data.login.userActivity.state == 1 ? 2 : data.login.userActivity.state;
					data.login.userActivity.state2 = data.login.userActivity.state2 == 1 ? 2 : data.login.userActivity.state2;
				}
				break;
			case 5000:
				Send(session, 5002, new S2CFightInfo { roomId = "room" + (++rooms), fightIpPort = Address });
				break;
			case 3004:
				EnterRoom(session, Serializer.Deserialize<C2SReadyEnter>(body).roomId);
				break;
			case 3055:
				session.room = null;
				Send(session, 801, new C2SEmptyMessage());
				break;
		}
	}

	S2CVoucher Redeem(string code)
	{
		S2CVoucher result = new S2CVoucher();
		List<PbItem> items;
		bool used = data.usedVouchers.Contains(code);
		if (used || !data.vouchers.TryGetValue(code, out items))
		{
			result.desc = used ? data.usedVoucherDesc : data.unknownVoucherDesc;
			return result;
		}
		result.result = true;
		result.items.AddRange(items);
		data.vouchers.Remove(code);
		data.usedVouchers.Add(code);
		return result;
	}

	/// <summary>
	/// A gift of the shop's gift table, paid in diamonds, once.
	/// </summary>
	void BuyGift(Session session, int giftId)
	{
		int cost = GameSettings.TORVATRAShopGiftCfg.GetData(giftId).diamond;
		if (data.login.chargeIds.Contains(giftId) || data.login.pbCurrency.diamond < cost)
		{
			Console.WriteLine("Server: gift " + giftId + " refused");
			return;
		}
		data.login.pbCurrency.diamond -= cost;
		data.login.chargeIds.Add(giftId);
		Send(session, 1076, new S2CChargeSuc { chargeId = giftId });
	}

	/// <summary>
	/// The room's info now, the roles after the wait, unless the player left first.
	/// </summary>
	void EnterRoom(Session session, string room)
	{
		session.room = room;
		Send(session, 3001, new S2CRoomInfo { mapId = data.mapId });
		Task.Delay(TimeSpan.FromSeconds(data.roleAllotSeconds)).ContinueWith(wait =>
		{
			lock (data)
			{
				if (session.room == room)
				{
					S2CRoleAllot allot = new S2CRoleAllot { hiderNum = 1 };
					allot.users.Add(new PBHideUser { id = data.login.primarykey, userInfo = new PBUserInfo { userId = data.login.primarykey, nickName = data.login.nickname } });
					Send(session, 3003, allot);
				}
			}
		});
	}

	static void Send(Session session, short id, object message)
	{
		MemoryStream body = new MemoryStream();
		Serializer.NonGeneric.Serialize(body, message);
		try
		{
			session.writer.Write((int)body.Length);
			session.writer.Write(id);
			session.writer.Write(body.ToArray());
			session.writer.Flush();
		}
		catch (IOException)
		{
		}
	}
}
