/*
 * Sends a player action during play under 3025: a user ID and an integer action type in
 * C2SUserAction. The reply, under 801, is decoded as the same C2SUserAction type. Both constructor
 * arguments are optional, so new MsgUserAction() sends a null user ID and type 0. The setters can
 * change either value before the next Serialize.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 玩家操作（游戏中）
    /// </summary>
    public class MsgUserAction : MessagePacketGamePlay
    {
       
        private C2SUserAction SendData = new C2SUserAction();
        public C2SUserAction RecvData = new C2SUserAction();
        public MsgUserAction(string userId = null, int type = 0)
            : base()
        {
		    UserId = userId;
            TypeAction = type;
        }

        public override short SendMsgID
        {
            get { return 3025; }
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
                // Write-only; the value goes to SendData.userId.
                SendData.userId = value;
            }
        }
        public int TypeAction
        {
            set 
            {
                // TypeAction is stored as the message's type field.
                SendData.type = value;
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
            RecvData = PBMessagenHandle.Deserialize<C2SUserAction>(rec);

            // False when no message was decoded; RecvData is then null.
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
