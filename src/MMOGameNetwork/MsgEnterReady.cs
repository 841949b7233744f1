/*
 * Prepares entry into a game room and encodes the request under 3004. The constructor fills
 * C2SReadyEnter with the user and room IDs, the AI, voice and role-setting flags, and the map IDs.
 * The 3001 reply is decoded as S2CRoomInfo, whose map ID and hidden-object list are read through
 * MapId and HideObjs. The setters only write SendData and the getters only read RecvData, so the
 * getters are meaningful only after Deserialize returns true.
 */
using UnityEngine;
using com.dorsavik.protobuf;
using System.Collections.Generic;

namespace MMOGameNetwork
{
    /// <summary>
    /// 初始化进入游戏准备，创建房间
    /// </summary>
    public class MsgEnterReady : MessagePacketGamePlay
    {
       
        private C2SReadyEnter SendData = new C2SReadyEnter();
        public S2CRoomInfo RecvData = new S2CRoomInfo();
		
		 /// <summary>
        ///  初始化准备
        /// </summary>
        /// <param name="userId">玩家唯一标识</param>
        /// <param name="mapIds">地图列表</param>
        /// <param name="roomId">房间唯一标识</param>
        public MsgEnterReady(string userId, List<int>mapIds, string roomId,bool isAI,bool isVoice,int ratioType,bool isDefine)
            : base()
        {
            UserId = userId;
            RoomId = roomId;
            IsCreateAi = isAI;
            IsVoice = isVoice;
            RolesRatioType = ratioType;//角色类型
            IsDefine = isDefine;//角色自定义
            // Clearing first means SendData.mapIds holds exactly the given IDs in the given order;
            // for mapIds [2, 5] it ends as [2, 5].
            SendData.mapIds.Clear();
            // A null list is allowed and leaves the map list empty.
            if(mapIds != null)
            {
                for(int i = 0; i < mapIds.Count; i++)
                {
                    SendData.mapIds.Add(mapIds[i]);
                }
            }
            
        }

        public override short SendMsgID
        {
            get { return 3004; }
        }

        public override short RecvMsgID
        { 
            // 3001 is also the receive ID of EnterSceneComplete, which decodes it as S2CErrorMsg
            // instead.
            get { return 3001; }
        }

        #region set和get方法
        public string UserId
        {
            set 
            {
                SendData.userId = value;
            }
        }
        public bool IsCreateAi
        {
            set 
            {
                SendData.isCreateAi = value;
            }
        }
        public string RoomId
        {
            set
            {
                SendData.roomId = value;
            }
        }
        public bool IsVoice 
        {
            set
            {
                SendData.isVoice = value;
            }
        }
        public int RolesRatioType
        {
            set
            {
                SendData.rolesRatioType = value;//角色类型
            }
        }
        public bool IsDefine
        {
            set
            {
                SendData.isDefine = value;//角色自定义
            }
        }
        public int MapId
        {
            // Reads RecvData, so after a failed Deserialize this throws NullReferenceException.
            get { return RecvData.mapId; }
        }
        public List<int> HideObjs
        {
            // Has the same dependency on RecvData as MapId: a default list before Deserialize and
            // an exception after a failed one.
            get { return RecvData.hideObjs; }
        }

        #endregion

        #region implemented abstract members of MessagePacket

        public override byte[] Serialize()
        {

            using (MemoryStream_LittleEndian writer = new MemoryStream_LittleEndian())
            {
                //发送数据
                MessageHandle.Serialize(writer, SendData);
                //将数据返回
                return writer.ToArray();
            }

        }

        /// <summary>
        /// Returns false on a null reply, like the other packets.
        /// </summary>
        public override bool Deserialize(MemoryStream_LittleEndian rec)
        {
            
            //执行反序列化消息包
            RecvData = PBMessagenHandle.Deserialize<S2CRoomInfo>(rec);

            return RecvData != null;
        }



        #endregion
        /// <summary>
        /// Builds text listing each byte followed by a comma, so a buffer {1, 2} gives
        /// "PrintBuffer{1,2,}". A null buffer throws at buffer.Length.
        /// </summary>
        public void PrintBuffer(byte[] buffer)
        {
            string str = "PrintBuffer{";
            for(int i = 0; i < buffer.Length; i++)
            {
                str += buffer[i] + ",";
            }
            str += "}";
        }
    }

}
