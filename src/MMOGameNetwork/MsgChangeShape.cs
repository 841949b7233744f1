/*
 * Sends an unlock request for a scene with a free flag, and exposes the object id, scene id and
 * success flag of the S2CUnlockObject reply. The request fields are set in the constructor or
 * later through the setters, then encoded by Serialize.
 */
using System;
using pbuf=com.dorsavik.protobuf;
using UnityEngine;
using MMOGamePlay;
namespace MMOGameNetwork
{
	public class MsgChangeShape : MessagePacket
	{
		public override short RecvMsgID
		{
			get
			{
				return 1012;
			}
		}
		public override short SendMsgID 
		{
			get
			{
				return 1011;
			}
		}

        private pbuf.C2SUnlockObject SendData = new pbuf.C2SUnlockObject();
		public pbuf.S2CUnlockObject RecvData = new pbuf.S2CUnlockObject();
		
		
		/// <summary>
		/// Writes SendData directly instead of going through SceneID and Type; both paths set the
		/// same two fields.
		/// </summary>
		public MsgChangeShape(int sceneId,bool type)
		{
			SendData.sceneId = sceneId;
			SendData.isFree = type;
		}
		
		public int SceneID
		{
			set{SendData.sceneId = value;}
		}
		
		public bool Type
		{
			set{SendData.isFree = value;}
		}
		
		
		/// <summary>
		/// These three getters read the current RecvData, so they return construction-time values
		/// until a reply is parsed and throw if Deserialize left RecvData null.
		/// </summary>
		public int ObjID
		{
			get{return RecvData.objId;}
		}
		
		public int MapID
		{
			get{return RecvData.sceneId;}
		}
		
		public bool IsSuccess
		{
			get{return RecvData.success;}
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
			
			RecvData = PBMessagenHandle.Deserialize<pbuf.S2CUnlockObject>(rec);
			
			if (RecvData == null)
			{
				return false;
			}		
			return true;
		}

	}
}
