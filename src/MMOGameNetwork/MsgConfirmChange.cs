/*
 * Confirms a forced transformation by sending C2SConfirmChange with a cosplay ID under 3050. The
 * ID is required by the constructor and written through a setter-only property. RecvMsgID is -1;
 * if Deserialize is called, it decodes a C2SEmptyMessage.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    ///<summary>
    /// 强制变身确认
    /// </summary>
    public class MsgConfirmChange : MessagePacketGamePlay
    {
       
        private C2SConfirmChange SendData = new C2SConfirmChange();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
		
        /// <summary>
        /// The int argument is stored as SendData.cosplayId before any Serialize call.
        /// </summary>
        public MsgConfirmChange(int id)
            : base()
        {
           
            CosplayId = id;
        }

        public override short SendMsgID
        {
            get { return 3050; }
        }

        public override short RecvMsgID
        { 
            get { return -1; }
        }

        #region set和get方法
      
        public int CosplayId
        {
            set 
            {
                // Reassigning after construction replaces the ID that the next Serialize encodes.
                SendData.cosplayId = value;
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

            // Null from the decoder gives false and a null RecvData.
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
