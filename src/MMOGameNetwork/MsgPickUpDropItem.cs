/*
 * Picks up a dropped buff item during play. The user ID and buff ID are stored in C2SPickBuff and
 * sent under 3017. The reply is taken as C2SEmptyMessage under receive ID 801, so Deserialize only
 * confirms that a message was decoded. Both IDs are required constructor arguments and are
 * strings, unlike the int buff ID in MsgCastBuffAction.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 道具buff拾取操作（游戏中）
    /// </summary>
    public class MsgPickUpDropItem : MessagePacketGamePlay
    {
       
        private C2SPickBuff SendData = new C2SPickBuff();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
        public MsgPickUpDropItem(string userId, string buffId)
            : base()
        {
		    // Both values go through write-only setters straight into SendData.
		    UserId = userId;
            BuffId = buffId;
        }

        public override short SendMsgID
        {
            get { return 3017; }
        }

        public override short RecvMsgID
        { 
            get { return 801; }
        }

        #region set和get方法
        public string UserId
        {
            set 
            {
                SendData.userId = value;
            }
        }
        public string BuffId
        {
            set 
            {
                // The buff ID is a string here, stored as SendData.buffId.
                SendData.buffId = value;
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

            // False when the decoder returns null; RecvData is then null.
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
