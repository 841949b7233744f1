/*
 * Asks to rejoin a room after a dropped connection. The user and room IDs given to the constructor
 * are written into C2SBreakReconnection and sent under 3057. The 3058 reply is decoded as
 * S2CBreakReconnectionRoomData into RecvData. Both IDs are required constructor arguments, unlike
 * the optional ones in several of the in-game action packets.
 */
using com.dorsavik.protobuf;

using UnityEngine;

namespace MMOGameNetwork
{
    public class MsgBreakReconnection : MessagePacketGamePlay
    {
       
        private C2SBreakReconnection SendData = new C2SBreakReconnection();
        public S2CBreakReconnectionRoomData RecvData = new S2CBreakReconnectionRoomData();
        public MsgBreakReconnection(string userid, string roomid)
            : base()
        {
            UserID = userid;
            RoomID = roomid;
        }

        public override short SendMsgID
        {
            get { return 3057; }
        }

        public override short RecvMsgID
        { 
            get { return 3058; }
        }

        #region implemented abstract members of MessagePacket
        public string UserID
        {
            set 
            {
                // Write-only; the value goes straight into SendData.userId.
                SendData.userId = value;
            }
        }
        public string RoomID
        {
            set
            {
                // Write-only; sets SendData.roomId for the next Serialize.
                SendData.roomId = value;
            }
        }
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
            RecvData = PBMessagenHandle.Deserialize<S2CBreakReconnectionRoomData>(rec);

            // On a failed decode RecvData becomes null and no room data is available.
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
