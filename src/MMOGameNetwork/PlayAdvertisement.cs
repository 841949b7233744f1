/*
 * A receive-only packet: its send ID is -1 and it parses PBAllowPlayAdvertisement under receive ID
 * 3074, exposing the id list from the reply.
 */
using pbuf=com.dorsavik.protobuf;
using System.Collections.Generic;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class PlayAdvertisement : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 3074;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return -1;
			}
		}

        private pbuf.C2SEmptyMessage SendData = new pbuf.C2SEmptyMessage();
		public pbuf.PBAllowPlayAdvertisement RecvData = new pbuf.PBAllowPlayAdvertisement();
		
		
		public PlayAdvertisement( )
		{
		}
		
		/// <summary>
		/// Reads RecvData.id at call time, so it reflects whichever reply was parsed last and
		/// throws if that parse failed.
		/// </summary>
		public List<int> AdvertisementList
		{
			get{return RecvData.id;}
		}
		
		
		/// <summary>
		/// If called it still encodes the empty SendData, even though no send ID is defined.
		/// </summary>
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
			
			RecvData = PBMessagenHandle.Deserialize<pbuf.PBAllowPlayAdvertisement>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			return true;
		}

	}
}
