/*
 * Sends a use-character request carrying one character id, with receive ID -1 and no reply
 * parsing.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgChangeModel : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1036;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return -1;
			}
		}
		
		private pbuf.C2SUseCharacter SendData = new pbuf.C2SUseCharacter();
	
		
		public MsgChangeModel(int id)
		{
			this.Index = id;
		}
		
		/// <summary>
		/// Write-only and forwarded to SendData.characterId, so setting it again before Serialize
		/// changes what is sent.
		/// </summary>
		public int Index
		{
			set{SendData.characterId = value;}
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
		/// Ignores rec and always returns true.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
			
			return true;
			
		}	

	
	}
}
