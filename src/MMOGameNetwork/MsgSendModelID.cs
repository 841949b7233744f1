/*
 * Sends a buy-character request with a character id and a type, and reads the success flag from
 * the S2CUpdateCharacter_Ret reply.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendModelID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1037;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				// MsgChooseCharacter declares the same receive ID 1008 but parses it as
				// S2CChangeUsingCharacter.
				return 1008;
			}
		}
		
		private pbuf.C2SBuyCharacter SendData = new pbuf.C2SBuyCharacter();
		public pbuf.S2CUpdateCharacter_Ret RecvData = new pbuf.S2CUpdateCharacter_Ret();
		
		public MsgSendModelID(int id,int type)
		{
			this.Index = id;
			this.Type=type;
		}
		
		public int Index
		{
			set{SendData.characterId = value;}
		}
		
		public int Type
		{
			set{SendData.type = value;}
		}
		/// <summary>
		/// Reads the current RecvData: construction-time value before a reply, and a
		/// NullReferenceException if the last Deserialize returned false.
		/// </summary>
		public bool IsSuccess
		{
			get{return RecvData.success;}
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
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CUpdateCharacter_Ret>(rec);
			if (RecvData == null)
			{
				return false;
			}		

		
			return true;
			
		}	

	
	}
}
