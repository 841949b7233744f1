/*
 * Claims the clear-bomb-cooldown reward with the empty message 3078 and expects 3079 back, decoded
 * as C2SEmptyMessage. Building an instance also writes a Unity debug log line.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 获得清除炸弹cd奖励消息
    /// </summary>
    public class MsgClearBombCD : MessagePacketGamePlay
    {
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public C2SEmptyMessage RecvData = new C2SEmptyMessage();
        public MsgClearBombCD()
            : base()
        {
            // SendMsgID is a virtual property read in the constructor. Its override returns the
            // constant 3078, so the log shows 3078 even though construction has not finished.
            UnityEngine.Debug.Log("点击 清除炸弹cd === " +SendMsgID);
        }

        public override short SendMsgID
        {
            get { return 3078; }
        }

        public override short RecvMsgID
        { 
            get { return 3079; }
        }

        #region implemented abstract members of MessagePacket

        public override byte[] Serialize()
        {
            // The array is taken inside the using block, while the writer is still open.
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
