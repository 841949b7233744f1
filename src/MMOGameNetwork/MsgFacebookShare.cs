/*
 * Sends an empty message under send ID 1064; it takes no inputs and parses no reply.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgFacebookShare : MessagePacket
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
				return 1064;
			}
		}

		/// <summary>
		/// No fields are ever set on this empty message, so every instance sends the same request.
		/// </summary>
		private pbuf.C2SEmptyMessage SendData = new pbuf.C2SEmptyMessage();
		
		public MsgFacebookShare( )
		{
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
		/// Returns true without reading rec.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
		
			
			return true;
		}
	}
}
