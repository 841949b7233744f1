/*
 * Requests share information with the empty message 1029 and reads the 1030 reply as
 * S2CShareResponse. The reply's two gold counts are exposed as Total and Today. It derives from
 * MessagePacket directly.
 */
using com.dorsavik.protobuf;
namespace MMOGameNetwork
{
    /// <summary>
    /// 主页分享
    /// </summary>
    public class MsgMainShare : MessagePacket
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public S2CShareResponse RecvData = new S2CShareResponse();
        public MsgMainShare()
            : base()
        { 
            
        }

        public override short SendMsgID
        {
            get { return 1029; }
        }

        public override short RecvMsgID
        { 
            get { return 1030; }
        }

        /// <summary>
        /// Maps to shareGlodCount. Like Today, it reads RecvData and throws NullReferenceException
        /// once a failed Deserialize has set RecvData to null.
        /// </summary>
        public int Total
        {
            get { return RecvData.shareGlodCount; }
        }

        public int Today
        {
            // Maps to todayShareGlod; before Deserialize it returns the default of a fresh
            // S2CShareResponse.
            get { return RecvData.todayShareGlod; }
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
            RecvData = PBMessagenHandle.Deserialize<S2CShareResponse>(rec);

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
