/*
 * Builds the request sent with ID 3005, and reads its reply as S2CErrorMsg. Serialize encodes
 * SendData through MessageHandle into a little-endian byte array. SendData is an empty message
 * that nothing sets. Deserialize replaces RecvData with whatever PBMessagenHandle returns.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 进入场景完成
    /// </summary>
    public class EnterSceneComplete : MessagePacketGamePlay
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public S2CErrorMsg RecvData = new S2CErrorMsg();
        public EnterSceneComplete()
            : base()
        { 
            
        }

        public override short SendMsgID
        {
            get { return 3005; }
        }

        public override short RecvMsgID
        { 
            // 3001 is also the RecvMsgID of MsgEnterReady, which decodes that ID as S2CRoomInfo
            // rather than S2CErrorMsg.
            get { return 3001; }
        }

        #region implemented abstract members of MessagePacket

        public override byte[] Serialize()
        {

            // ToArray is taken inside the using block, before the writer is disposed.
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
            RecvData = PBMessagenHandle.Deserialize<S2CErrorMsg>(rec);

            // On false, RecvData is left null, replacing the instance created by the field
            // initializer.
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
