/*
 * Claims a leaderboard reward by type and exposes the granted items and the result flag from the
 * S2CReceiveLeaderboardReward reply.
 */
using pbuf=com.dorsavik.protobuf;
using System.Collections.Generic;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class RewardRankList : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1050;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1049;
			}
		}

        private pbuf.C2SReceiveLeaderboardReward SendData = new pbuf.C2SReceiveLeaderboardReward();
		public pbuf.S2CReceiveLeaderboardReward RecvData = new pbuf.S2CReceiveLeaderboardReward();
		
		/// <summary>
		/// The type goes straight into SendData with no setter, so it is fixed for the life of the
		/// instance.
		/// </summary>
		public RewardRankList(int type)
		{
			SendData.type=type;
		}
		
		/// <summary>
		/// Reads RecvData.items; before a reply it comes from the instance made at construction.
		/// </summary>
		public List<pbuf.PbItem> GetRewardItems
		{
			get{return RecvData.items;}
		}
		
		public bool Result
		{
			get{return RecvData.result;}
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
			
			// A null parse returns false and leaves RecvData null, so GetRewardItems and Result
			// throw until a later success.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CReceiveLeaderboardReward>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
		
			return true;
		}

	
	}
}
