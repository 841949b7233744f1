/*
 * Sends an unlock-title request carrying one title id; the receive ID is -1.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendTitleID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1053;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return -1;
			}
		}
		
		private pbuf.C2SUnlockTitle SendData = new pbuf.C2SUnlockTitle();
		
		public MsgSendTitleID(int id)
		{
			this.TitleId = id;
		}
		
		/// <summary>
		/// Write-only and forwarded to SendData.titleId before encoding.
		/// </summary>
		public int TitleId
		{
			set{SendData.titleId = value;}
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
		/// Always returns false without reading rec.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{

			return false;
			
		}	

	
	}
}
