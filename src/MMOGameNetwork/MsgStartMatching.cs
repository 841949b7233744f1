/*
 * Starts matchmaking. The user ID, match ID and level are put into C2SStartMatching and sent as
 * 5000, and the 5002 reply is decoded as S2CFightInfo. A successful Deserialize also copies the
 * reply's fight address and room ID into the static URLConfig.GamePlayURL and URLConfig.roomID.
 * That shared state therefore changes as a side effect of decoding. RoomId and FightIpPort expose
 * the same two values from RecvData.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 匹配开始
    /// </summary>
    public class MsgStartMatching : MessagePacketMatchMaking
    {
       
        private C2SStartMatching SendData = new C2SStartMatching();
        public S2CFightInfo RecvData = new S2CFightInfo();
        /// <summary>
        /// Each argument is written to SendData through its setter, in the order user, match,
        /// level.
        /// </summary>
        public MsgStartMatching(string userId, string matchId,int level)
            : base()
        {
            UserId = userId;
            MatchId = matchId;
            Level = level;
        }

        public override short SendMsgID
        {
            get { return 5000; }
        }

        public override short RecvMsgID
        { 
            get { return 5002; }
        }

        #region set和get方法
        public string UserId
        {
            set 
            {
                SendData.userId = value;
            }
        }
        public int Level
        {
            set
            {
                SendData.level = value;
            }
        }
        public string MatchId
        {
            set
            {
                SendData.matchId = value;
            }
        }
        /// <summary>
        /// Reads RecvData, so it throws NullReferenceException after a failed Deserialize;
        /// FightIpPort behaves the same way.
        /// </summary>
        public string RoomId
        {
            get { return RecvData.roomId; }
        }
        public string FightIpPort
        {
            get { return RecvData.fightIpPort; }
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

        public override bool Deserialize(MemoryStream_LittleEndian rec)
        {

            //执行反序列化消息包
            RecvData = PBMessagenHandle.Deserialize<S2CFightInfo>(rec);

            if (RecvData == null)
            {
                //无数据
                return false;
            }
            // Runs only after the null check, so a failed decode leaves URLConfig unchanged.
            URLConfig.GamePlayURL = RecvData.fightIpPort;
            URLConfig.roomID = RecvData.roomId;
            return true;
        }

        #endregion

    }

}
