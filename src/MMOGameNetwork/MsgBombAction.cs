/*
 * Sends a bomb attack under ID 3042, naming the attacked player and the attacking player. The
 * constructor routes both IDs through write-only properties into the C2SBombAction SendData, and
 * Serialize encodes that object. Setting a property after construction therefore changes the next
 * Serialize. RecvMsgID is -1, yet Deserialize still decodes an S2CBombAction when called.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 玩家发送炸弹攻击
    /// </summary>
    public class MsgBombAction : MessagePacketGamePlay
    {
       
        private C2SBombAction SendData = new C2SBombAction();
        public S2CBombAction RecvData = new S2CBombAction();
        /// <summary>
        /// Both IDs default to null, so new MsgBombAction() leaves them null on SendData.
        /// </summary>
        public MsgBombAction(string beAttackerId = null, string attackerId = null)
            : base()
        {
		    
            BeAttackerId = beAttackerId;
		    AttackerId = attackerId;
        }

        public override short SendMsgID
        {
            get { return 3042; }
        }

        public override short RecvMsgID
        { 
            get { return -1; }
        }

        #region set和get方法
        public string BeAttackerId
        {
            // Writes the field beAttackerIds on SendData; the property has no getter.
            set 
            {
                SendData.beAttackerIds = value;
            }
        }
        public string AttackerId
        {
            set 
            {
                // Stored as attackerId on the message; no getter exists.
                SendData.attackerId = value;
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
