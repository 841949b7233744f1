using com.dorsavik.protobuf;

namespace MMOGameNetwork
{
    /// <summary>
    /// Receive-only: the fight server pushes the roles of the room's players under 3003 when the
    /// match begins.
    /// </summary>
    public class MsgRoleAllot : MessagePacketGamePlay
    {
        public S2CRoleAllot RecvData = new S2CRoleAllot();

        public override short SendMsgID
        {
            get { return -1; }
        }

        public override short RecvMsgID
        {
            get { return 3003; }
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
            RecvData = PBMessagenHandle.Deserialize<S2CRoleAllot>(rec);
            return RecvData != null;
        }
    }
}
