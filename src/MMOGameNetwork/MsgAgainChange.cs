/*
 * Sends an empty request under ID 3048 and expects reply 3049, decoded as S2CForcedChange into the
 * public RecvData. It follows the same pattern as the other packets: MessageHandle writes SendData
 * to a little-endian stream and PBMessagenHandle reads the reply.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    ///  重新变身 为普通人 （二次变身）
    /// </summary>
    public class MsgAgainChange : MessagePacketGamePlay
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        /// <summary>
        /// Readers of RecvData see a default S2CForcedChange until Deserialize runs, and null after
        /// a failed decode.
        /// </summary>
        public S2CForcedChange RecvData = new S2CForcedChange();
        public MsgAgainChange()
            : base()
        { 
            
        }

        public override short SendMsgID
        {
            get { return 3048; }
        }

        public override short RecvMsgID
        { 
            get { return 3049; }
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
            RecvData = PBMessagenHandle.Deserialize<S2CForcedChange>(rec);

            // False here means PBMessagenHandle produced no message.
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
