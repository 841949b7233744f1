/*
 * Joins a room by id using the same request and reply types as MsgCreatRoom but under IDs 1201 and
 * 1202, and on success copies the reply's fight server and room id into the static URLConfig.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgJoinRoom : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1202;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1201;
			}
		}

        private pbuf.C2SCreatOrJoinRoom SendData = new pbuf.C2SCreatOrJoinRoom();
		public pbuf.S2CCreatOrJoinRoom RecvData = new pbuf.S2CCreatOrJoinRoom();
		
		
		/// <summary>
		/// Only roomId is set, so isContainAi stays at the request's default value.
		/// </summary>
		public MsgJoinRoom(string roomid)
		{
			this.RoomID = roomid;

			
		}
		
		public string RoomID
		{
			set{SendData.roomId = value;}
		}

	
		override public byte[] Serialize()
		{
			byte[] _buf;
			
			using(MemoryStream_LittleEndian ms = new MemoryStream_LittleEndian())
			{
				MessageHandle.Serialize(ms, SendData);
				_buf = ms.ToArray();
			}
			
			return _buf;
		}
		
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
			
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CCreatOrJoinRoom>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			// Runs only after a non-null parse; each successful reply overwrites the URLConfig
			// values left by any earlier create or join.
			URLConfig.GamePlayURL = RecvData.fightServer;
			URLConfig.roomID = RecvData.roomId;
			return true;
		}

	}
}
