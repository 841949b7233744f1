/*
 * Reports a collision that forces a transformation, sent as 3010. The attacked and attacking IDs
 * and the integers P1, P2 and P3 go through write-only properties into a C2SHitAction. RecvData
 * uses the same C2SHitAction type, and Deserialize decodes it even though RecvMsgID is -1. Every
 * constructor argument is optional, so new MsgHitAction() sends null IDs and zeros. Any property
 * can be set afterwards to change what the next Serialize encodes.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 角色碰撞强制变身
    /// </summary>
    public class MsgHitAction : MessagePacketGamePlay
    {
       
        private C2SHitAction SendData = new C2SHitAction();
        public C2SHitAction RecvData = new C2SHitAction();
        /// <summary>
        /// Arguments are assigned in order through the setters below, which only write SendData.
        /// </summary>
        public MsgHitAction(string beAttackerId = null, string attackerId = null, int p1 = 0, int p2 = 0, int p3 = 0)
            : base()
        {
		    
            BeAttackerId = beAttackerId;
            AttackerId = attackerId;
            P1 = p1;
            P2 = p2;
            P3 = p3;
           
        }

        public override short SendMsgID
        {
            get { return 3010; }
        }

        public override short RecvMsgID
        { 
            get { return -1; }
        }

        #region set和get方法
        public string BeAttackerId
        {
            set 
            {
                // The field here is beAttackerId, singular, unlike the beAttackerIds field in
                // MsgBombAction.
                SendData.beAttackerId = value;
            }
        }
        public string AttackerId
        {
            set 
            {
                SendData.attackerId = value;
            }
        }
        public int P1
        {
            set
            {
                // P1, P2 and P3 map one to one onto p1, p2 and p3 of the message.
                SendData.p1 = value;
            }
        }
        public int P2
        {
            set
            {
                SendData.p2 = value;
            }
        }
        public int P3
        {
            set
            {
                SendData.p3 = value;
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
            RecvData = PBMessagenHandle.Deserialize<C2SHitAction>(rec);

            // A null decode sets RecvData to null and returns false.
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
