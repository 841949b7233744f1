/*
 * Sends an empty sign-in request and reads the sign-in day count, signed flag and sign type from
 * the PBUserSign reply.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgSignIn : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1043;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1042;
			}
		}

        private pbuf.C2SEmptyMessage SendData = new pbuf.C2SEmptyMessage();
		public pbuf.PBUserSign RecvData = new pbuf.PBUserSign();
		
		
		public MsgSignIn( )
		{
		}
		
		public int SignDays
		{
			get{return RecvData.signDays;}
		}
		public bool IsSign
		{
			get{return RecvData.sign;}
		}
		/// <summary>
		/// The cast gives callers the numeric value of signType.
		/// </summary>
		public int SignType
		{
			get{return (int)RecvData.signType;}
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
			
			// A null parse leaves RecvData null and returns false; the three getters then throw
			// until a later successful parse.
			RecvData = PBMessagenHandle.Deserialize<pbuf.PBUserSign>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
			return true;
		}
	}
}
