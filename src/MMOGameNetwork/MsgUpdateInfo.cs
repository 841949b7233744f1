using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// Receive-only: the server pushes the update prompt and the store pages under 1006 after the
    /// login.
    /// </summary>
    public class MsgUpdateInfo : MessagePacket
    {
        public S2CUpdateInfo RecvData = new S2CUpdateInfo();

        public override short SendMsgID
        {
            get { return -1; }
        }

        public override short RecvMsgID
        {
            get { return 1006; }
        }

        public string Info
        {
            get { return RecvData.info; }
        }

        public string AndroidUrl
        {
            get { return RecvData.androidUrl; }
        }

        public string IosUrl
        {
            get { return RecvData.iosUrl; }
        }

        /// <summary>
        /// Nothing is sent under a receive-only id.
        /// </summary>
        public override byte[] Serialize()
        {
            return new byte[0];
        }

        public override bool Deserialize(MemoryStream_LittleEndian rec)
        {
            RecvData = PBMessagenHandle.Deserialize<S2CUpdateInfo>(rec);
            return RecvData != null;
        }
    }
}
