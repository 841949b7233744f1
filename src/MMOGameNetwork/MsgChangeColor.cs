/*
 * Requests a colour change with the empty message 1014 and reads the 1015 reply as
 * S2CChangNameColor. The reply's colorId is exposed through ColorId. It derives from MessagePacket
 * directly, not from MessagePacketGamePlay.
 */
using com.dorsavik.protobuf;
namespace MMOGameNetwork
{
    /// <summary>
    /// 角色颜色改变
    /// </summary>
    public class MsgChangeColor : MessagePacket
    {
       
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public S2CChangNameColor RecvData = new S2CChangNameColor();
        public MsgChangeColor()
            : base()
        { 
            
        }

        public override short SendMsgID
        {
            get { return 1014; }
        }

        public override short RecvMsgID
        { 
            get { return 1015; }
        }

        /// <summary>
        /// Reads from RecvData. Before Deserialize it returns the default of a fresh
        /// S2CChangNameColor. After a failed Deserialize, RecvData is null and this getter throws
        /// NullReferenceException.
        /// </summary>
        public int ColorId
        {
            get { return RecvData.colorId; }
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
            RecvData = PBMessagenHandle.Deserialize<S2CChangNameColor>(rec);

            // Returning false leaves RecvData null, which ColorId cannot handle.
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
