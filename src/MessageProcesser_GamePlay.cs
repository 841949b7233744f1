using MMOGameNetwork;

/// <summary>
/// Handles the fight server's pushes for the match that is on; once it is over they are dropped.
/// </summary>
public class MessageProcesser_GamePlay
{
	public static MessageProcesser_GamePlay Instance { get; } = new MessageProcesser_GamePlay();

	public bool isGameOver = true;

	/// <summary>
	/// The roles are given out: the match is live.
	/// </summary>
	public void RoleAllot(MsgRoleAllot allot)
	{
		if (isGameOver)
		{
			UnityEngine.Debug.Log("Dropped message " + allot.RecvMsgID + ": the match is over");
			return;
		}
		GameCtrlManager.gameState = GameCtrlManager.GameState.GameStart;
		UIMgr.GetInstance().uiGame.ShowPlayers(allot.RecvData);
	}
}
