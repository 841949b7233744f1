/*
 * Sends a C2SUserBarrage request with no fields set, under send ID 1077, and parses no reply.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgSendReceiveActivityReward : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1077;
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
		
		public MsgSendReceiveActivityReward()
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
		/// Ignores rec and always returns false, while several other packets that parse nothing
		/// return true.
		/// </summary>
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{

			return false;
			
		}	

	
	}
}
