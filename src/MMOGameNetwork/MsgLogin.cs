/*
 * Has no gameplay or match-making base, so Send routes it to the login server. Serialize writes
 * the empty request, and Deserialize reads the 1002 reply into RecvData, returning false when the
 * bytes do not parse.
 */
using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// 登录: an empty request (send 1001); the reply S2CLogin holds the player's whole state (1002).
    /// </summary>
    public class MsgLogin : MessagePacket
    {
        private C2SEmptyMessage SendData = new C2SEmptyMessage();
        public S2CLogin RecvData = new S2CLogin();

        public override short SendMsgID
        {
            get { return 1001; }
        }

        public override short RecvMsgID
        {
            get { return 1002; }
        }

        public override byte[] Serialize()
        {
            using (MemoryStream_LittleEndian writer = new MemoryStream_LittleEndian())
            {
                MessageHandle.Serialize(writer, SendData);
                return writer.ToArray();
            }
        }

        public override bool Deserialize(MemoryStream_LittleEndian rec)
        {
            // A failed parse leaves RecvData null, so check the returned flag before reading it.
            RecvData = PBMessagenHandle.Deserialize<S2CLogin>(rec);
            return RecvData != null;
        }
    }
}
