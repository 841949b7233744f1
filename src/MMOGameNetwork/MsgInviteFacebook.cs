/*
 * Sends an invite request holding a single Facebook id; the receive ID is -1 and Deserialize reads
 * nothing.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgInviteFacebook : MessagePacket
	{
		public override short RecvMsgID 
		{
			get
			{
				return -1;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1061;
			}
		}

		private pbuf.C2SInviteFaceBook SendData = new pbuf.C2SInviteFaceBook();
		
		
		public MsgInviteFacebook(string id)
		{
			this.FaceBookId = id;
		}
		/// <summary>
		/// Write-only and forwarded to SendData.faceBookId; the last value set before Serialize is
		/// the one encoded.
		/// </summary>
		public string FaceBookId
		{
			set{SendData.faceBookId= value;}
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
		/// Returns true regardless of rec.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
		
			
			return true;
		}
	}
}
