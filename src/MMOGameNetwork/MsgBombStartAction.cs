/*
 * Sends the start of a bomb action under ID 3044, with a position and an attacker ID packed into
 * C2SBombStartAction. Constructor arguments go through write-only setters into SendData, which
 * Serialize encodes. Deserialize reads S2CBombAction, the same reply type as MsgBombAction,
 * although RecvMsgID is -1.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    ///  炸弹开始动作
    /// </summary>
    public class MsgBombStartAction : MessagePacketGamePlay
    {

        private C2SBombStartAction SendData = new C2SBombStartAction();
        public S2CBombAction RecvData = new S2CBombAction();

        /// <summary>
        /// Omitted arguments leave position and userId null on SendData.
        /// </summary>
        public MsgBombStartAction(PBPosition position = null, string attackerId = null)
            : base()
        {
            Position = position;
            AttackerId = attackerId;
        }

        public override short SendMsgID
        {
            get { return 3044; }
        }

        public override short RecvMsgID
        {
            get { return -1; }
        }

        #region set和get方法

        public PBPosition Position
        {
            set
            {
                // Stored as SendData.position; the property has no getter, so the position cannot
                // be read back from this object.
                SendData.position = value;
            }
        }

        public string AttackerId
        {
            set
            {
                // AttackerId is written to the message's userId field, not to a field named
                // attackerId.
                SendData.userId = value;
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
            RecvData = PBMessagenHandle.Deserialize<S2CBombAction>(rec);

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
