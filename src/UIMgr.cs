/*
 * Builds each panel once in Awake by instantiating its prefab under the root's Camera child. Each
 * copy is renamed to its prefab name, which drops the "(Clone)" suffix that Instantiate adds, so
 * paths such as "UI Root/Camera/MainPanel" find it. Awake also caches each panel's script. Other
 * code reaches all of this through GetInstance, which returns null until Awake has run. After a
 * login, ShowLobby swaps the loading and match screens for the lobby.
 */
using UnityEngine;

/// <summary>
/// Loads the panels from Resources/UI/prefab/ under the UI root's Camera and keeps them and their
/// scripts.
/// </summary>
public class UIMgr : MonoBehaviour
{
	static UIMgr instance;

	public GameObject LoadingPanel;
	public GameObject MainPanel;
	public GameObject ShopPanel;
	public GameObject ControlPanel;
	public GameObject GamePanel;
	public GameObject PopWinPanel;
	public GameObject SuggestPanel;
	public GameObject FeedbackPanel;
	public GameObject UpdatePanel;
	public GameObject NoticePanel;
	public GameObject RoomPanel;
	public GameObject FramePanel;

	public UILoading uiLoading;
	public UIMain uiMain;
	public UIControl uiControl;
	public UIGame uiGame;
	public UIPopWin uiPopWin;
	public UIFeedback uiFeedback;

	public static UIMgr GetInstance()
	{
		return instance;
	}

	void Awake()
	{
		instance = this;
		LoadingPanel = Load("LoadingPanel");
		MainPanel = Load("MainPanel");
		ShopPanel = Load("ShopPanel");
		ControlPanel = Load("ControlPanel");
		GamePanel = Load("GamePanel");
		PopWinPanel = Load("PopWinPanel");
		SuggestPanel = Load("SuggestPanel");
		FeedbackPanel = Load("FeedbackPanel");
		UpdatePanel = Load("UpdatePanel");
		NoticePanel = Load("NoticePanel");
		RoomPanel = Load("RoomPanel");
		FramePanel = Load("FramePanel");
		// These lookups need the panels loaded above. A prefab without the script leaves its field
		// null.
		uiLoading = LoadingPanel.GetComponent<UILoading>();
		uiMain = MainPanel.GetComponent<UIMain>();
		uiControl = ControlPanel.GetComponent<UIControl>();
		uiGame = GamePanel.GetComponent<UIGame>();
		uiPopWin = PopWinPanel.GetComponent<UIPopWin>();
		uiFeedback = FeedbackPanel.GetComponent<UIFeedback>();
		// The language buttons of the settings page.
		UIEventListener.Get(ControlPanel.transform.Find("SetPanel/chinese").gameObject).onClick = go => SwitchLanguage(Constant.LanguageType.ZH);
		UIEventListener.Get(ControlPanel.transform.Find("SetPanel/english").gameObject).onClick = go => SwitchLanguage(Constant.LanguageType.EN);
	}

	GameObject Load(string name)
	{
		GameObject panel = Instantiate(Resources.Load("UI/prefab/" + name)) as GameObject;
		panel.name = name;
		// Awake runs inside AddComponent, so the Camera child must already exist; BuildScene
		// creates it before adding UIMgr.
		panel.transform.SetParent(transform.Find("Camera"));
		return panel;
	}

	/// <summary>
	/// Stores the chosen code through User.Local, then has the settings page redraw its buttons.
	/// </summary>
	void SwitchLanguage(Constant.LanguageType language)
	{
		User.Local.SwitchLanguage((int)language);
		uiControl.SwitchButton();
	}

	/// <summary>
	/// After a login: the loading screen and any match give way to the lobby.
	/// </summary>
	public void ShowLobby()
	{
		LoadingPanel.SetActive(false);
		GamePanel.SetActive(false);
		MainPanel.SetActive(true);
	}
}
