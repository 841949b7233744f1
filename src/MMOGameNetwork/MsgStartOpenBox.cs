/*
 * Sends an open-box request with one index and parses the S2COpenBox reply into the public
 * RecvData field.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgStartOpenBox : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1080;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return 1081;
			}
		}
		
		private pbuf.C2SOpenBox SendData = new pbuf.C2SOpenBox();
		public pbuf.S2COpenBox RecvData = new pbuf.S2COpenBox();
		
		public MsgStartOpenBox(int index)
		{
			this.Index = index;
		}
		
		public int Index
		{
			// Index writes SendData.openIndex; set it before Serialize.
			set{SendData.openIndex = value;}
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

			
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2COpenBox>(rec);
			if (RecvData == null)
			{
				return false;
			}		
			// These error-level logs run only on a successful parse and print this packet's send
			// and receive IDs, 1080 and 1081.
			Debug.LogError("SendData=="+SendMsgID);
			Debug.LogError("RecvMsgID=="+RecvMsgID);
			return true;
			
		}	

	
	}
}
