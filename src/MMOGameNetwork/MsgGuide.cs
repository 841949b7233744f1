/*
 * Reports the end of the guide with the empty message 1022. RecvMsgID is -1, and a call to
 * Deserialize decodes a C2SEmptyMessage. The request has no fields, so every instance serializes
 * to the same bytes.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 引导结束
    /// </summary>
    public class MsgGuide : MessagePacketGamePlay
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
        public MsgGuide()
            : base()
        {
           
        }

        public override short SendMsgID
        {
            get { return 1022; }
        }

        /// <summary>
        /// Shares -1 with MsgBombAction, MsgConfirmChange, MsgHitAction and other packets in this
        /// namespace.
        /// </summary>
        public override short RecvMsgID
        {
            get { return -1; }
        }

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

            // False signals that no message object was decoded.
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
