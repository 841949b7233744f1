/*
 * Carries a ping. The client time and ping value are written into a C2SPing and sent as 3037. The
 * reply, read under 801, is decoded as another C2SPing. ClientTime and Ping are asymmetric: their
 * setters write SendData and their getters read RecvData. Reading them back right after setting
 * therefore returns the received values, not the ones just set.
 */
using UnityEngine;
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    public class MsgPing : MessagePacketGamePlay
    {
       
        private C2SPing SendData = new C2SPing();
        public C2SPing RecvData = new C2SPing();
        public MsgPing(int clientTime,int ping)
            : base()
        {
            ClientTime=clientTime;
            Ping = ping;
        }

        public override short SendMsgID
        {
            get { return 3037; }
        }

        public override short RecvMsgID
        {
            get { return 801; }
        }

        #region set和get方法
        public int ClientTime
        {
            set
            {
                SendData.clientTime = value;
            }
            // Until Deserialize runs, this returns the default from the fresh RecvData; after a
            // failed decode it throws NullReferenceException.
            get
            {
                return RecvData.clientTime;
            }
        }
        public int Ping
        {
            set
            {
                SendData.ping = value;
            }
            // Reads from the same source as the ClientTime getter: RecvData, not SendData.
            get
            {
                return RecvData.ping;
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
            RecvData = PBMessagenHandle.Deserialize<C2SPing>(rec);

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
