/*
 * Submits feedback made of an advice type, advice text, contact string and version string, and
 * parses the S2CFeedBackResult reply into RecvData. The constructor routes all four arguments
 * through the write-only setters, and Serialize encodes whatever they last held.
 */
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgSubmitIdea : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1028;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1027;
			}
		}

        private pbuf.C2SFeedBack SendData = new pbuf.C2SFeedBack();
		public pbuf.S2CFeedBackResult RecvData = new pbuf.S2CFeedBackResult();
		
		public MsgSubmitIdea(int adviceType,string advice,string contactWay,string version)
		{
			this.AdviceType = adviceType;
			this.Advice = advice;
			this.ContactWay = contactWay;
			this.VersionCode = version;

		}
		
		public int AdviceType
		{
			set{SendData.adviceType = value;}
		}
		
		public string Advice
		{
			set{SendData.advice = value;}
		}
		
		public string ContactWay
		{
			set{SendData.contactWay = value;}
		}
		
		/// <summary>
		/// The version sent is whatever the caller passes; nothing here reads a version on its own.
		/// </summary>
		public string VersionCode
		{
			set{SendData.version = value;}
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
			
			// The result is only reachable through the public RecvData field, which is null after
			// a false return.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CFeedBackResult>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			
			
			return true;
		}

	
	}
}
