using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	/// <summary>
	/// Selects a track to use by id; RecvMsgID -1 means no reply is matched.
	/// </summary>
	public class MsgUseTrackID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1068;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return -1;
			}
		}
		
		private pbuf.C2SUseTrack SendData = new pbuf.C2SUseTrack();
		
		public MsgUseTrackID(int id)
		{
			this.Index = id;
		}
		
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
		
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{

			// This always returns true because nothing is parsed.
			return true;
			
		}	

	
	}
}
