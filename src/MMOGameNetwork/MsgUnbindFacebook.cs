using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	/// <summary>
	/// Fire-and-forget unbind request: RecvMsgID is -1, so no reply is matched to it.
	/// </summary>
	public class MsgUnbindFacebook : MessagePacket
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
				return 1063;
			}
		}

		private pbuf.C2SEmptyMessage SendData = new pbuf.C2SEmptyMessage();
		
		public MsgUnbindFacebook( )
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
		
		override public bool Deserialize(MemoryStream_LittleEndian rec)
		{
		
			
			// There is no reply body to read, so this reports success without touching the stream.
			return true;
		}
	}
}
