/*
 * Sends a use-barrage request carrying one barrage id; the receive ID is -1 and no reply is
 * parsed.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendUseBarrageID : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1057;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return -1;
			}
		}
		
		private pbuf.C2SUserBarrage SendData = new pbuf.C2SUserBarrage();
		
		public MsgSendUseBarrageID(int id)
		{
			this.BarrageId = id;
		}
		
		/// <summary>
		/// Write-only and forwarded to SendData.barrageId.
		/// </summary>
		public int BarrageId
		{
			set{SendData.barrageId = value;}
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
