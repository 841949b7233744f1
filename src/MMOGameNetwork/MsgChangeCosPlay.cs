/*
 * Sends the empty request 3027 and treats the reply, under receive ID 801, as C2SEmptyMessage.
 * Neither side carries fields, so the packet is the message ID alone. Serialize writes the
 * unmodified SendData each time, and Deserialize only checks that a message object came back.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    ///<summary>
    ///  变为cosplay 状态
    /// </summary>
    public class MsgChangeCosPlay : MessagePacketGamePlay
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
		
        public MsgChangeCosPlay()
            : base()
        {
           
          
        }

        public override short SendMsgID
        {
            get { return 3027; }
        }

        public override short RecvMsgID
        { 
            // Shares 801 with MsgActiveLeaveRoom, MsgPickUpDropItem, MsgPing and MsgUserAction.
            get { return 801; }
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

            // No data decoded: RecvData is null and false is returned.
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
