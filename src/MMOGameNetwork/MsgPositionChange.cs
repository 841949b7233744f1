/*
 * Sends a position change tied to a forced transformation, as C2SPotionChange under 3075. It
 * carries a position and an optional ID. Deserialize decodes S2CErrorMsg into RecvData although
 * RecvMsgID is -1. The constructor requires the position, while the ID defaults to null.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    ///<summary>
    /// 强制变身的位置改变
    /// </summary>
    public class MsgPositionChange : MessagePacketGamePlay
    {
       
        private C2SPotionChange SendData = new C2SPotionChange();
        public S2CErrorMsg RecvData = new S2CErrorMsg();
		
        /// <summary>
        /// Position is assigned first, then Id; each setter only writes its own SendData field.
        /// </summary>
        public MsgPositionChange(PBPosition position, string id = null)
            : base()
        {
            Position = position;
            Id = id;
        }

        public override short SendMsgID
        {
            get { return 3075; }
        }

        public override short RecvMsgID
        { 
            get { return -1; }
        }

        #region set和get方法
        public string Id
        {
            set 
            {
                // Write-only mapping to SendData.id.
                SendData.id = value;
            }
        }

        public PBPosition Position 
        {
            set 
            {
                // Stored on SendData with no getter, so the position cannot be read back from this
                // object.
                SendData.position = value;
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
            RecvData = PBMessagenHandle.Deserialize<S2CErrorMsg>(rec);

            // A null decode result means false and a null RecvData.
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
