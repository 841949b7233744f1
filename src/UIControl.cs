/*
 * Drives the settings window's tabs and its exit button. Awake caches the child objects and wires
 * the click handlers, and Init picks the visible tab. Exit asks for confirmation during a running
 * standard match. When the game is waiting or the room is custom, it leaves the room and
 * reconnects; otherwise it quits the app. ConfirmExit does the same teardown and then reopens the
 * settings tab.
 */
using UnityEngine;

public class UIControl : MonoBehaviour {
	//设置面板
	public GameObject wechatdesc1 = null;
	public GameObject wechatdesc2 = null;
	public GameObject wechatdesc3 = null;

	private GameObject bg = null;
	private GameObject set = null;
	private GameObject exit = null;
	private GameObject about = null;
	private GameObject close = null;
	private GameObject exchange = null;
	private GameObject setPanel = null;
	private GameObject aboutPanel = null;
	private GameObject exchangePanel = null;
	private GameObject confirmExitPanel = null;
	private GameObject confirmExit = null;
	private GameObject cancelExit = null;
	private GameObject exitCoin = null;
	private UILabel exitNum = null;


	void Awake()
	{
		bg = transform.Find ("bg").gameObject;
		set = transform.Find ("Set").gameObject;
		exit = transform.Find ("exit").gameObject;
		close = transform.Find ("close").gameObject;
		about = transform.Find ("About").gameObject;
		exchange = transform.Find ("Exchange").gameObject;
		setPanel = transform.Find ("SetPanel").gameObject;
		aboutPanel = transform.Find ("AboutPanel").gameObject;
		exchangePanel = transform.Find ("ExchangePanel").gameObject;
		confirmExitPanel = transform.Find ("ConfirmExitPanel").gameObject;
		confirmExit = confirmExitPanel.transform.Find("confirm").gameObject;
		cancelExit = confirmExitPanel.transform.Find("cancel").gameObject;

		exitCoin = transform.Find ("ConfirmExitPanel/tips/num").gameObject;
		exitNum = exitCoin.GetComponent<UILabel>();

		// Read once here, so the figure in the confirm tips reflects the property config as it was
		// at Awake.
		exitNum.text = GameSettings.DMMPropertyCfg.GetData(24).value.ToString();

		// Only these five buttons get click handlers here, and clicking the exchange tab just
		// clears the exchange panel's last result message.
		UIEventListener.Get(exchange).onClick = ClearText;
		UIEventListener.Get(close).onClick = Close;
		UIEventListener.Get(exit).onClick = Exit;
		UIEventListener.Get(confirmExit).onClick = ConfirmExit;
		UIEventListener.Get(cancelExit).onClick = ClosePanel;
	}

	void Update()
	{
	}


    /// <summary>
    /// Hides the whole window and turns the ETC control's UGUI mask off again.
    /// </summary>
    public void Close(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudioClose(AudioCfg.Audio.mainButton);
		}
		gameObject.SetActive(false);
		if (GameCtrlManager.Instance != null)
		{
			GameCtrlManager.Instance.ETCControl.SetMaskUGUI(false);
		}
	}

	public void Exit(GameObject go)
	{
        // Leaving a standard room mid-match needs confirmation. The coin figure is moved to fit
        // the English or Chinese tips layout, and other languages keep its current position.
        if (UIMgr.GetInstance().GamePanel.activeSelf && GameCtrlManager.gameState != GameCtrlManager.GameState.GameWaiting && !GL.isCustomRoom)
		{
			confirmExitPanel.SetActive (true);
			if(GL.Language == (int)Constant.LanguageType.EN)
			{
				exitCoin.transform.localPosition = new Vector3 (-67.91f, 30.3f, 0f);
			}
			else if(GL.Language == (int)Constant.LanguageType.ZH)
			{
				exitCoin.transform.localPosition = new Vector3 (62f, 16f, 0f);
			}
		}
		else if (UIMgr.GetInstance().GamePanel.activeSelf && GameCtrlManager.gameState == GameCtrlManager.GameState.GameWaiting || GL.isCustomRoom)
		{
			// Because && binds tighter than ||, this branch runs for a waiting game panel or for
			// any custom room, even when the game panel is hidden.
			if (UIMgr.GetInstance().uiGame.resultPanel.activeSelf)
			{
				UIMgr.GetInstance().uiGame.resultPanel.SetActive(false);
			}
			if(GL.isCustomRoom)
			{
				GL.isCustomRoom = false;
			}
            User.Local.ActiveLeaveRoom();
			MessageProcesser_GamePlay.Instance.isGameOver = true;
			StartCoroutine(MessageManager.Instance.LoginConnectAndLoginAgain());
			UIMgr.GetInstance().uiGame.ClearRanklist();
			UIMgr.GetInstance().uiLoading.ShowLoading();

			if (GameCtrlManager.Instance != null)
			{
				GameCtrlManager.Instance.ETCControl.SetMaskUGUI(true);
				GameCtrlManager.Instance.ResetAllGameState();
			}
			GameCtrlManager.gameState = GameCtrlManager.GameState.GameOver;
			if (AudioManger.Instance != null)
			{
				// GL.mapID is reset inside this null check, so without an audio manager it keeps
				// its old value.
				GL.mapID = 11001;
				AudioManger.Instance.PlayBackAudio(AudioCfg.BackMusic.RandomBG(), true);
			}
			if (AudioManger.Instance != null)
			{
				AudioManger.Instance.PlayGeneAudio(this.gameObject, AudioCfg.Audio.mainButton, false, false, 1.0f, false);
			}
			if (AudioManger.Instance != null)
			{
				AudioManger.Instance.SetPlaySpeed(1.0f);
			}

			UIGame.uiThiefEnergy.transform.parent.gameObject.SetActive (false);
		}	
		else
		{
			// Outside a game, Exit ends the TalkingData session when it is enabled, plays the
			// click and then quits through MM.ExitGame.
			if(GL.isUseTD)
			{
				TalkingDataGA.OnEnd();
			}	
			if (AudioManger.Instance != null)
			{
				AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
			}

			MM.ExitGame();
		}
	}

	/// <summary>
	/// Cancel hides the confirmation and the whole control panel, then turns the mask off.
	/// </summary>
	public void ClosePanel(GameObject go)
	{
		confirmExitPanel.SetActive (false);
		UIMgr.GetInstance().ControlPanel.gameObject.SetActive(false);
		if (GameCtrlManager.Instance != null)
		{
			GameCtrlManager.Instance.ETCControl.SetMaskUGUI(false);
		}
	}

	public void ConfirmExit(GameObject go)
	{
		// Repeats Exit's room teardown, guarded only by the game panel being active. The confirm
		// panel is opened only from Exit's first branch, so this normally runs mid-match.
		if (UIMgr.GetInstance().GamePanel.activeSelf)
		{
			if (UIMgr.GetInstance().uiGame.resultPanel.activeSelf)
			{
				UIMgr.GetInstance().uiGame.resultPanel.SetActive(false);
			}

            User.Local.ActiveLeaveRoom();
			MessageProcesser_GamePlay.Instance.isGameOver = true;
			StartCoroutine(MessageManager.Instance.LoginConnectAndLoginAgain());
			UIMgr.GetInstance().uiGame.ClearRanklist();
			UIMgr.GetInstance().uiLoading.ShowLoading();

			if (GameCtrlManager.Instance != null)
			{
				GameCtrlManager.Instance.ETCControl.SetMaskUGUI(true);
				GameCtrlManager.Instance.ResetAllGameState();
			}
			GameCtrlManager.gameState = GameCtrlManager.GameState.GameOver;
			if (AudioManger.Instance != null)
			{
				GL.mapID = 11001;
				AudioManger.Instance.PlayBackAudio(AudioCfg.BackMusic.RandomBG(), true);
			}
			if (AudioManger.Instance != null)
			{
				AudioManger.Instance.PlayGeneAudio(this.gameObject, AudioCfg.Audio.mainButton, false, false, 1.0f, false);
			}
			if (AudioManger.Instance != null)
			{
				AudioManger.Instance.SetPlaySpeed(1.0f);
			}
		}

		// After teardown the window stays open on the settings panel, with the Set and Exchange
		// objects and the background active. SwitchButton runs again so About still follows the
		// language.
		confirmExitPanel.SetActive (false);
		setPanel.SetActive (true);
		set.SetActive (true);
		SwitchButton ();
		exchange.SetActive (true);
		bg.SetActive (true);

		UIGame.uiThiefEnergy.transform.parent.gameObject.SetActive (false);
	}

	/// <summary>
	/// The About tab is offered only for Chinese, and every other language hides it.
	/// </summary>
	public void SwitchButton()
	{
		if (GL.Language == (int)Constant.LanguageType.ZH)
		{
			about.SetActive (true);
		}
		else
		{
			about.SetActive (false);
		}
	}

	/// <summary>
	/// A tab value of 3 selects the exchange panel, and any other value shows settings. In a game
	/// the tab buttons are scaled to zero, so only the panel shows. Otherwise they are scaled back
	/// to one, and the UIToggles are set to match the chosen tab.
	/// </summary>
	public void Init(int tab)
	{
		if (UIMgr.GetInstance().GamePanel.activeSelf)
		{
			set.transform.localScale = Vector3.zero;
			about.transform.localScale = Vector3.zero;
			exchange.transform.localScale = Vector3.zero;
			setPanel.SetActive (true);
			aboutPanel.SetActive (false);
			exchangePanel.SetActive (false);
			if(tab == 3)
			{
				setPanel.SetActive (false);
				aboutPanel.SetActive (false);
				exchangePanel.SetActive (true);
			}
			// The three WeChat descriptions are shown only when User.Local.IsOnCheck is false, the
			// same rule UISuggest applies to its taps.
			if (!User.Local.IsOnCheck)
			{
				wechatdesc1.SetActive(true);
				wechatdesc2.SetActive(true);
				wechatdesc3.SetActive(true);
			}
			else
			{
				wechatdesc1.SetActive(false);
				wechatdesc2.SetActive(false);
				wechatdesc3.SetActive(false);
			}
		}
		else
		{
			set.transform.localScale = Vector3.one;
			about.transform.localScale = Vector3.one;
			exchange.transform.localScale = Vector3.one;
			set.GetComponent<UIToggle>().value = true;
			setPanel.SetActive (true);
			aboutPanel.SetActive (false);
			exchangePanel.SetActive (false);
			if (!User.Local.IsOnCheck)
			{
				wechatdesc1.SetActive(true);
				wechatdesc2.SetActive(true);
				wechatdesc3.SetActive(true);
			}
			else
			{
				wechatdesc1.SetActive(false);
				wechatdesc2.SetActive(false);
				wechatdesc3.SetActive(false);
			}
			if(tab == 3)
			{
				set.GetComponent<UIToggle>().value = false;
				exchange.GetComponent<UIToggle>().value = true;
				setPanel.SetActive (false);
				aboutPanel.SetActive (false);
				exchangePanel.SetActive (true);
			}
		}
	}

	private void ClearText(GameObject go)
	{
		exchangePanel.GetComponent<UIExchange> ().desc.text = string.Empty;
	}
		
	/// <summary>
	/// Runs on every enable, not just the first, so MM.ShowAds360 is called each time the window
	/// opens.
	/// </summary>
	void OnEnable()
	{
		MM.ShowAds360 ();
	}
}
