/*
 * Sends chat text and parses the S2CChat reply; unlike most packets here it derives from
 * MessagePacketGamePlay and uses IDs 3030 and 3031.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendChatMessage : MessagePacketGamePlay
	{
		override public short SendMsgID 
		{
			get
			{
				return 3030;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return 3031;
			}
		}
		
		private pbuf.C2SChat SendData = new pbuf.C2SChat();
		public pbuf.S2CChat RecvData = new pbuf.S2CChat();
		
		public MsgSendChatMessage(string message)
		{
			this.Message = message;
		}
		
		/// <summary>
		/// Write-only; the text is assigned to chatContent as given, including null or empty
		/// values.
		/// </summary>
		public string Message
		{
			set{SendData.chatContent = value;}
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
			
			// The reply is exposed only through the public RecvData field, which becomes null when
			// this returns false.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CChat>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
		
			return true;
		}

		
		

	
	}
}
