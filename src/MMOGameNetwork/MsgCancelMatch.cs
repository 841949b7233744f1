/*
 * Cancels matchmaking with request 5003 and decodes the 5004 reply as S2CChangeName_Ret. Unlike
 * the other packets there is no SendData field, so Serialize hands null to MessageHandle.Serialize
 * as the message. It derives from MessagePacketMatchMaking, as MsgStartMatching does.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 取消匹配
    /// </summary>
    public class MsgCancelMatch : MessagePacketMatchMaking
    {
       
        public S2CChangeName_Ret RecvData = new S2CChangeName_Ret();
        public MsgCancelMatch()
            : base()
        {
           
        }

        public override short SendMsgID
        {
            get { return 5003; }
        }

        public override short RecvMsgID
        { 
            get { return 5004; }
        }

        #region implemented abstract members of MessagePacket

        public override byte[] Serialize()
        {

            using (MemoryStream_LittleEndian writer = new MemoryStream_LittleEndian())
            {
                //发送数据
                MessageHandle.Serialize(writer, null);
                //将数据返回
                return writer.ToArray();
            }

        }

        public override bool Deserialize(MemoryStream_LittleEndian rec)
        {

            //执行反序列化消息包
            RecvData = PBMessagenHandle.Deserialize<S2CChangeName_Ret>(rec);

            // False means the decoder returned no S2CChangeName_Ret.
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
