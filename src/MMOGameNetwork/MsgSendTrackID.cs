/*
 * Sends an unlock-track request carrying one track id; the receive ID is -1 and no reply is
 * parsed.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendTrackID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1067;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return -1;
			}
		}
		
		private pbuf.C2SUnlockTrack SendData = new pbuf.C2SUnlockTrack();
		
		public MsgSendTrackID(int id)
		{
			this.Index = id;
		}
		
		/// <summary>
		/// Index writes SendData.trackId; the last value set before Serialize is the one sent.
		/// </summary>
		public int Index
		{
			set{SendData.trackId = value;}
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
		
		/// <summary>
		/// Returns true without reading rec.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{

			return true;
			
		}	

	
	}
}
