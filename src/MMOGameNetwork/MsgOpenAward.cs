/*
 * Sends an open request for an active box id and parses the S2COpenActiveBox reply into the public
 * RecvData field, which callers read directly since no getters wrap it.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgOpenAward : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1072;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1071;
			}
		}

        private pbuf.C2SOpenActiveBox SendData = new pbuf.C2SOpenActiveBox();
		public pbuf.S2COpenActiveBox RecvData = new pbuf.S2COpenActiveBox();
		
		
		public MsgOpenAward(int boxid)
		{
			this.BoxID = boxid;
		}
		
		public int BoxID
		{
			set{SendData.boxId = value;}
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
			
			// On a null parse RecvData becomes null and false is returned, so callers must check
			// the result before touching RecvData.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2COpenActiveBox>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
			return true;
		}

	}
}
