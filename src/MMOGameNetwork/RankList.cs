/*
 * Requests the leaderboards with an empty message and exposes, from the S2CLeaderboard reply, the
 * victory and kill boards, the user's own entry on each, the last ranks and a remaining-time
 * value. Every getter reads RecvData at call time, so all of them refer to the same reply.
 */
using pbuf=com.dorsavik.protobuf;
using System.Collections.Generic;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class RankList : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1059;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1058;
			}
		}

        private pbuf.C2SEmptyMessage SendData = new pbuf.C2SEmptyMessage();
		public pbuf.S2CLeaderboard RecvData = new pbuf.S2CLeaderboard();
		
		
		public RankList()
		{
		}
		
		/// <summary>
		/// Returns the reply's second field as-is; no unit conversion is done here.
		/// </summary>
		public int LeftTime
		{
			get{return RecvData.second;}
		}
		
		public List<pbuf.PBLeaderboardInfo> VictoryLeaderboradInfos
		{
			get{return RecvData.victoryLeaderboradInfos;}
		}
		
		public List<pbuf.PBLeaderboardInfo> KillLeaderboradInfos
		{
			get{return RecvData.killLeaderboradInfos;}
		}
		
		/// <summary>
		/// The user's entries are single PBLeaderboardInfo objects kept apart from the board lists.
		/// </summary>
		public pbuf.PBLeaderboardInfo UserVictoryLeaderboradInfos
		{
			get{return RecvData.userVictoryLeaderborad;}
		}
		
		public pbuf.PBLeaderboardInfo UserKillLeaderboradInfos
		{
			get{return RecvData.userkillLeaderborad;}
		}
		
		public int lastVictoryRank
		{
			get{return RecvData.lastVictoryRank;}
		}
		
		public int lastKillRank
		{
			get{return RecvData.lastKillRank;}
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
			
			// A null parse returns false and leaves RecvData null, after which every getter in
			// this class throws.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CLeaderboard>(rec);
			
			
			if (RecvData == null)
			{
				return false;
			}		
			
			return true;
		}

	}
}
