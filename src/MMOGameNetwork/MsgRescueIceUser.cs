/*
 * Sends a rescue of a frozen player under 3102, naming the rescuer and the frozen player in a
 * C2SRescueUserMsg. Both IDs are required constructor arguments passed through setter-only
 * properties. Deserialize decodes C2SEmptyMessage, though RecvMsgID is -1.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    ///<summary>
    /// 救援冰冻玩家
    /// </summary>
    public class MsgRescueIceUser : MessagePacketGamePlay
    {
       
        private C2SRescueUserMsg SendData = new C2SRescueUserMsg();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
		
        /// <summary>
        /// goodId goes to goodUserId and deathId goes to deathUserId, so swapping the arguments
        /// swaps the roles in the request.
        /// </summary>
        public MsgRescueIceUser(string goodId,string deathId)
            : base()
        {
            GoodUserId = goodId;
            DeathUserId = deathId;
        }

        public override short SendMsgID
        {
            get { return 3102; }
        }

        public override short RecvMsgID
        { 
            get { return -1; }
        }

        #region set和get方法
      
        public string GoodUserId
        {
            set 
            {
                // Write-only; sets SendData.goodUserId for the next Serialize.
                SendData.goodUserId = value;
            }
        }
        public string DeathUserId
        {
            set 
            {
                // Write-only; sets SendData.deathUserId for the next Serialize.
                SendData.deathUserId = value;
            }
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
            RecvData = PBMessagenHandle.Deserialize<C2SEmptyMessage>(rec);

            // False means nothing was decoded.
            if (RecvData == null)
            {
                //无数据
                return false;
            }

            return true;
        }
        #endregion

    }
}
