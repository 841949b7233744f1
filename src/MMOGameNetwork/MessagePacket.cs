namespace MMOGameNetwork
{
	/// <summary>
	/// A message of the login/lobby server. SendMsgID -1 marks a packet that is only received (a
	/// server push), RecvMsgID -1 one that waits for no reply. MessageManager sends the bytes of
	/// Serialize under SendMsgID and hands a reply with RecvMsgID to Deserialize.
	/// </summary>
	public abstract class MessagePacket
	{
		public abstract short SendMsgID { get; }
		public abstract short RecvMsgID { get; }
		public abstract byte[] Serialize();
		public abstract bool Deserialize(MemoryStream_LittleEndian rec);
	}

	/// <summary>
	/// A message of the fight server (URLConfig.GamePlayURL).
	/// </summary>
	public abstract class MessagePacketGamePlay : MessagePacket
	{
	}

	/// <summary>
	/// A message of the match-making server (URLConfig.MatchMakingURL).
	/// </summary>
	public abstract class MessagePacketMatchMaking : MessagePacket
	{
	}
}
