/*
 * Request with ID 3055 that carries no fields. Nothing sets SendData, so Serialize writes the same
 * bytes on every call. The reply is also decoded as C2SEmptyMessage, so a true result from
 * Deserialize only means the decoder returned an object.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    ///<summary>
    /// 玩家退出
    /// </summary>
    public class MsgActiveLeaveRoom : MessagePacketGamePlay
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
		
        public MsgActiveLeaveRoom()
            : base()
        {
           
          
        }

        public override short SendMsgID
        {
            get { return 3055; }
        }

        public override short RecvMsgID
        { 
            // MsgChangeCosPlay, MsgPickUpDropItem, MsgPing and MsgUserAction also use 801 as their
            // receive ID.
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

            // A null decode result leaves RecvData null and reports false.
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
