using MMOGameNetwork;
using UnityEngine;

/// <summary>
/// The lobby: its buttons open the shop, the settings, the feedback form, the notices and the
/// maps, and start a match.
/// </summary>
public class UIMain : MonoBehaviour
{
	GameObject buttons;

	void Awake()
	{
		buttons = transform.Find("buttons").gameObject;
		UIEventListener.Get(transform.Find("buttons/shop").gameObject).onClick = OpenShop;
		UIEventListener.Get(transform.Find("buttons/settings").gameObject).onClick = OpenSettings;
		UIEventListener.Get(transform.Find("buttons/feedback").gameObject).onClick = OpenFeedback;
		UIEventListener.Get(transform.Find("buttons/notices").gameObject).onClick = go => UIMgr.GetInstance().NoticePanel.SetActive(true);
		UIEventListener.Get(transform.Find("buttons/maps").gameObject).onClick = go => UIMgr.GetInstance().RoomPanel.SetActive(true);
		UIEventListener.Get(transform.Find("buttons/start").gameObject).onClick = go => User.Local.StartMatching(EnterRoom);
	}

	/// <summary>
	/// The lobby's buttons come back when the shop closes.
	/// </summary>
	public void ShowAllButton()
	{
		buttons.SetActive(true);
	}

	void OpenShop(GameObject go)
	{
		buttons.SetActive(false);
		UIMgr.GetInstance().ShopPanel.SetActive(true);
	}

	/// <summary>
	/// The form's submit buttons follow the count of feedbacks sent so far.
	/// </summary>
	void OpenFeedback(GameObject go)
	{
		UIMgr.GetInstance().SuggestPanel.SetActive(true);
		UIMgr.GetInstance().SuggestPanel.GetComponent<UISuggest>().InitData();
	}

	void OpenSettings(GameObject go)
	{
		UIMgr.GetInstance().ControlPanel.SetActive(true);
		UIMgr.GetInstance().uiControl.Init(0);
	}

	/// <summary>
	/// In the room, the players wait for the roles.
	/// </summary>
	void EnterRoom(MsgEnterReady room)
	{
		GL.mapID = room.MapId;
		MessageProcesser_GamePlay.Instance.isGameOver = false;
		GameCtrlManager.gameState = GameCtrlManager.GameState.GameWaiting;
		gameObject.SetActive(false);
		UIMgr.GetInstance().GamePanel.SetActive(true);
	}
}
