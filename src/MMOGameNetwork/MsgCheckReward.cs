/*
 * Sends a reward check for one map and exposes the gold amount from the S2CCheckReward reply.
 * Index writes SendData.mapId, and Gold reads the parsed reply.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgCheckReward : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1039;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1038;
			}
		}
		private pbuf.C2SCheckReward SendData = new pbuf.C2SCheckReward();
		public pbuf.S2CCheckReward RecvData = new pbuf.S2CCheckReward();
		
		public MsgCheckReward( int id)
		{
			this.Index = id;
		}
		
		public int Index
		{
			set{SendData.mapId = value;}
		}
		
		public int Gold
		{
			// Before a reply this returns the field of the instance made at construction; after a
			// failed parse RecvData is null and this throws.
			get{return RecvData.gold;}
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
			
			// Replaces RecvData with the parsed reply; null makes the method return false.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CCheckReward>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			return true;
		}

	}
}
