using com.dorsavik.protobuf;
using System.Collections.Generic;

namespace MMOGameNetwork
{
    /// <summary>
    /// Receive-only: the server pushes the notices under 1005 after the login.
    /// </summary>
    public class MsgNotice : MessagePacket
    {
        public S2CNoticeMsg RecvData = new S2CNoticeMsg();

        public override short SendMsgID
        {
            get { return -1; }
        }

        public override short RecvMsgID
        {
            get { return 1005; }
        }

        public List<S2CNoticeMsg.PBNotice> NoticeList
        {
            get { return RecvData.noticeList; }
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
            RecvData = PBMessagenHandle.Deserialize<S2CNoticeMsg>(rec);
            return RecvData != null;
        }
    }
}
