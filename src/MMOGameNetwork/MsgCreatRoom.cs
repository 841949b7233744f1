/*
 * Sends a create-or-join room request with a room id and an AI flag. On a parsed reply it stores
 * the reply's fight server and room id in the static URLConfig, shared state that any later packet
 * of the same kind overwrites.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgCreatRoom : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1016;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1017;
			}
		}

        private pbuf.C2SCreatOrJoinRoom SendData = new pbuf.C2SCreatOrJoinRoom();
		public pbuf.S2CCreatOrJoinRoom RecvData = new pbuf.S2CCreatOrJoinRoom();
		
		
		public MsgCreatRoom(string roomid,bool isAi)
		{
			this.RoomID = roomid;
			this.IsContainAi=isAi;
		}
		
		public string RoomID
		{
			set{SendData.roomId = value;}
		}

		public bool IsContainAi
		{
			set{SendData.isContainAi = value;}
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
			// These writes happen only after a non-null parse, so a failed reply leaves URLConfig
			// untouched; each successful reply replaces the previous values.
			URLConfig.GamePlayURL = RecvData.fightServer;
			URLConfig.roomID = RecvData.roomId;
			return true;
		}

	}
}
