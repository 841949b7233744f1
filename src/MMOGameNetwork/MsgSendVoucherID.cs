/*
 * Sends a voucher string and exposes the reply's description, item list and result flag from
 * S2CVoucher. Index writes the request, the three getters read the parsed reply.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
using System.Collections.Generic;

namespace MMOGameNetwork
{
	public class MsgSendVoucherID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1023;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return 1024;
			}
		}
		
		private pbuf.C2SVoucher SendData = new pbuf.C2SVoucher();
		public pbuf.S2CVoucher RecvData = new pbuf.S2CVoucher();
		
		public MsgSendVoucherID(string id)
		{
			this.Index = id;
		}
		
		public string Index
		{
			set{SendData.voucher = value;}
		}
		public string ExchangeDesc
		{
			get{return RecvData.desc;}
		}
		/// <summary>
		/// Despite its name this returns the reply's items list, not an id.
		/// </summary>
		public List<pbuf.PbItem> ExchangeID
		{
			get{return RecvData.items;}
		}
		public bool IsSuccess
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
			// Logs a fixed message at error level on every call, before parsing, so each received
			// reply appears in the Unity error log even when it parses fine.
			Debug.LogError("接收兑换消息");
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CVoucher>(rec);
			if (RecvData == null)
			{
				return false;
			}		

		
			return true;
			
		}	

	
	}
}
