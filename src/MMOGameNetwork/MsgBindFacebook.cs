/*
 * Sends a Facebook id and a friends string in one request; the receive ID is -1 and no reply is
 * parsed.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgBindFacebook : MessagePacket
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
				return 1060;
			}
		}

		private pbuf.C2SBindFaceBook SendData = new pbuf.C2SBindFaceBook();
		
		
		public MsgBindFacebook(string id,string friendID)
		{
			this.FaceBookId = id;
			this.FacebookFriendsId = friendID;
		}
		public string FaceBookId
		{
			set{SendData.faceBookId = value;}
		}
		
		public string FacebookFriendsId
		{
			// The friends value goes into the request's frinds field.
			set{SendData.frinds = value;}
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
		/// Reads nothing from rec and returns true whatever the stream holds.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
		
			
			return true;
		}
	}
}
