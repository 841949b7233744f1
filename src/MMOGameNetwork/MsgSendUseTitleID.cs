/*
 * Sends a use-title request carrying one title id; the receive ID is -1 and no reply is parsed.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendUseTitleID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1054;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return -1;
			}
		}
		
		private pbuf.C2SUseTitle SendData = new pbuf.C2SUseTitle();
		
		public MsgSendUseTitleID(int id)
		{
			this.TitleId = id;
		}
		
		/// <summary>
		/// Write-only and forwarded to SendData.titleId.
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
