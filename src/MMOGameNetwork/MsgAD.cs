/*
 * Ends an advertisement by sending its type and parses the reply as user statistics. The
 * constructor fills SendData through Type, Serialize encodes that request, and Deserialize
 * replaces RecvData with the parsed reply.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgAD : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1046;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1045;
			}
		}

        private pbuf.C2SAdvertisementEnd SendData = new pbuf.C2SAdvertisementEnd();
		public pbuf.PbUserStatistics RecvData = new pbuf.PbUserStatistics();
		
		public MsgAD(int type)
		{
			this.Type = type;
		}

		
		public int Type
		{
			set{SendData.type = value;}
		}
		
		override public byte[] Serialize()
		{
			byte[] _buf;
			
			// The bytes are copied out with ToArray inside the using block, before the stream is
			// disposed.
			using(MemoryStream_LittleEndian ms = new MemoryStream_LittleEndian())
			{
				MessageHandle.Serialize(ms, SendData);
				_buf = ms.ToArray();
			}
			
			return _buf;
		}
		
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
			
			// If the parse yields null, RecvData itself becomes null, so callers must check the
			// false return before reading it.
			RecvData = PBMessagenHandle.Deserialize<pbuf.PbUserStatistics>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
		
			return true;
		}

	}
}
