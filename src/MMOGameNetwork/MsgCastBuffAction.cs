/*
 * Casts a buff during play. A position and a buff ID are stored in C2SCastBuff through setter-only
 * properties and sent under 3066. The 3067 reply is decoded as S2CRefreshBuff into RecvData. The
 * constructor assigns both values before any Serialize, and either property can be reassigned
 * afterwards to change the next request.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 玩家发送获取的buff
    /// </summary>
    public class MsgCastBuffAction : MessagePacketGamePlay
    {
       
        private C2SCastBuff SendData = new C2SCastBuff();
        public S2CRefreshBuff RecvData = new S2CRefreshBuff();
        /// <summary>
        /// With no arguments, the request carries a null position and buff ID 0.
        /// </summary>
        public MsgCastBuffAction(PBPosition position = null, int buffId = 0)
            : base()
        {
		    
            Position = position;
            BuffId = buffId;
        }

        public override short SendMsgID
        {
            get { return 3066; }
        }

        public override short RecvMsgID
        { 
            get { return 3067; }
        }

        #region set和get方法
        /// <summary>
        /// C2S 位置
        /// </summary>
        public PBPosition Position
        {
            set 
            {
                // Stored on SendData; the property exposes no getter.
                SendData.position = value;
            }
        }

        /// <summary>
        /// Buff id
        /// </summary>
        public int BuffId
        {
            set 
            {
                // Write-only mapping to SendData.buffId.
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
            RecvData = PBMessagenHandle.Deserialize<S2CRefreshBuff>(rec);

            // A null S2CRefreshBuff makes RecvData null and the call report false.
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
