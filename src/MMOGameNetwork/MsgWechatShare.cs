/*
 * Reports a share with C2SChatShare under 1021, carrying one integer. RecvMsgID is -1, and
 * Deserialize decodes C2SEmptyMessage. It derives from MessagePacket directly rather than from
 * MessagePacketGamePlay.
 */
using com.dorsavik.protobuf;
namespace MMOGameNetwork
{
    /// <summary>
    /// 微信分享
    /// </summary>
    public class MsgWechatShare : MessagePacket
    {
       
        private C2SChatShare SendData = new C2SChatShare();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
        public MsgWechatShare(int index)
            : base()
        {
            // The index is the only request field.
            Index = index;
        }

        public override short SendMsgID
        {
            get { return 1021; }
        }

        public override short RecvMsgID
        { 
            get { return -1; }
        }

        #region set和get方法
        public int Index
        {
            set 
            {
                // Index is written to the message's type field, not to a field named index.
                SendData.type = value;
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

            // A null result gives false and a null RecvData.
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
