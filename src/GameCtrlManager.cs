using UnityEngine;

/// <summary>
/// The state of the match and its controls.
/// </summary>
public class GameCtrlManager : MonoBehaviour
{
	public enum GameState
	{
		GameWaiting,
		GameStart,
		GameOver
	}

	public static GameState gameState = GameState.GameOver;

	public static GameCtrlManager Instance { get; private set; }

	public ETCControl ETCControl;

	void Awake()
	{
		Instance = this;
	}

	/// <summary>
	/// Back to a room that waits for its match: no room is held any more.
	/// </summary>
	public void ResetAllGameState()
	{
		gameState = GameState.GameWaiting;
		URLConfig.roomID = null;
	}
}

/// <summary>
/// The on-screen joystick; its mask blocks it while a panel lies over the match.
/// </summary>
public class ETCControl : MonoBehaviour
{
	public GameObject mask;

	public void SetMaskUGUI(bool on)
	{
		mask.SetActive(on);
	}
}
