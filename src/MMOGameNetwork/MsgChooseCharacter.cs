/*
 * Sends the character index to switch to and reads back the index in use from the
 * S2CChangeUsingCharacter reply. Index only writes the request and GetIndex only reads the reply.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;

namespace MMOGameNetwork
{
	public class MsgChooseCharacter : MessagePacket
	{
		override public short SendMsgID 
		{
			get
			{
				return 1009;
			}
		}
		override public short RecvMsgID
		{
			get
			{
				return 1008;
			}
		}

        private pbuf.C2SChangeUsingCharacter SendData = new pbuf.C2SChangeUsingCharacter();
		public pbuf.S2CChangeUsingCharacter RecvData = new pbuf.S2CChangeUsingCharacter();

		public MsgChooseCharacter(int index)
		{
			this.Index = index;
		}
		
		public int Index
		{
			set{SendData.index = value;}
		}
		/// <summary>
		/// Returns the reply's usingIndex, not the Index that was set, so it is meaningful only
		/// after a successful Deserialize.
		/// </summary>
		public int GetIndex
		{
			get{return RecvData.usingIndex;}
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
			
			// A null result leaves RecvData null and returns false, after which GetIndex throws.
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CChangeUsingCharacter>(rec);

			if (RecvData == null)
			{
				return false;
			}		


			return true;
			
		}	

	
	}
}
