/*
 * Runs the feedback form. Four toggles set the question category, and either submit button sends
 * the category, message, contact text and MessageManager's VCode through User.Local.SubmitIdea. On
 * success the form is reset and closed, the feedback panel opens and the local feedback count goes
 * up. InitData uses that count to choose which submit button to show.
 */
using UnityEngine;

public class UISuggest : MonoBehaviour {
	private GameObject gameBug = null;
	private GameObject network = null;
	private GameObject login = null;
	private GameObject suggest = null;
	private GameObject firstSubmit = null;
	private GameObject submit = null;
	private GameObject close = null;
	private UIToggle gamebugTog = null;
	private UIToggle networkTog = null;
	private UIToggle loginTog= null;
	private UIToggle suggestTog = null;
	private UIInput suggestMsg = null;
	private UIInput contactwayMsg = null;
	private GameObject tap1 = null;
	private GameObject tap2 = null;

	/// <summary>
	/// The four toggle handlers set this to 0 through 3, in toggle1 to toggle4 order. It starts at
	/// 0, so an untouched form sends the first category.
	/// </summary>
	private int quType;

	void Awake()
	{
		gameBug = transform.Find("toggle1").gameObject;
		network = transform.Find("toggle2").gameObject;
		login = transform.Find("toggle3").gameObject;
		suggest = transform.Find("toggle4").gameObject;
		firstSubmit = transform.Find("firstsubmit").gameObject;
		submit = transform.Find("submit").gameObject;
		close = transform.Find("close").gameObject;

		gamebugTog = gameBug.GetComponent<UIToggle>();
		networkTog = network.GetComponent<UIToggle>();
		loginTog = login.GetComponent<UIToggle>();
		suggestTog = suggest.GetComponent<UIToggle>();

		UIEventListener.Get(gameBug).onClick = GamebugBt;
		UIEventListener.Get(network).onClick = NetworkBt;
		UIEventListener.Get(login).onClick = LoginBt;
		UIEventListener.Get(suggest).onClick = SuggestBt;
		UIEventListener.Get(firstSubmit).onClick = FirstSubmit;
		UIEventListener.Get(submit).onClick = Submit;
		UIEventListener.Get(close).onClick = Close;

		suggestMsg = transform.Find("suggest/msg").GetComponent<UIInput>();
		contactwayMsg = transform.Find("contactway/msg").GetComponent<UIInput>();
		// The contact field is hidden from the start, yet its value is still sent on submit.
		transform.Find("contactway").gameObject.SetActive(false);

		tap1 = transform.Find("Tap1").gameObject;
		tap2 = transform.Find("Tap2").gameObject;
	}

	// Use this for initialization
	void Start () {
		InitData();
	}

	void Update () {
	}

	void GamebugBt(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}

		quType = 0;
	}

	void NetworkBt(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}

		quType = 1;
	}

	void LoginBt(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}

		quType = 2;
	}

	void SuggestBt(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}

		quType = 3;
	}

	/// <summary>
	/// FirstSubmit and Submit send identical requests, and InitData keeps only one of the two
	/// buttons active at a time.
	/// </summary>
	void FirstSubmit(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}

		// Only an exactly empty message is rejected with toast 05011, so whitespace alone goes
		// through.
		if (suggestMsg.value == string.Empty)
		{
			ToastHelper.ToastShow("05011");
			return;
		}
		User.Local.SubmitIdea(quType, suggestMsg.value,contactwayMsg.value,MessageManager.Instance.VCode.ToString(),SubmitSuccess);
	}

	void Submit(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}

		if (suggestMsg.value == string.Empty)
		{
			ToastHelper.ToastShow("05011");
			return;
		}
		User.Local.SubmitIdea(quType, suggestMsg.value,contactwayMsg.value,MessageManager.Instance.VCode.ToString(),SubmitSuccess);
	}

	void Close(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudioClose(AudioCfg.Audio.mainButton);
		}
		// Clearing the value and then writing the prompt text into the label returns both inputs
		// to their prompt state for the next opening.
		suggestMsg.value = string.Empty;
		suggestMsg.GetComponent<UILabel> ().text = ("在这里输入您遇到的问题或给我们的优化建议，非常感谢！");
		contactwayMsg.value = string.Empty;
		contactwayMsg.GetComponent<UILabel> ().text = ("您的联系方式：邮箱、QQ或手机号!");
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Close runs first so the form is reset before the feedback panel opens. The count bump, for
	/// example 0 to 1, makes the next InitData show submit instead of firstSubmit.
	/// </summary>
	void SubmitSuccess()
	{
		Close(null);
		UIMgr.GetInstance().FeedbackPanel.SetActive(true);
		UIMgr.GetInstance().uiFeedback.InitData();

		User.Local.UserStatistics.feedBackCount += 1;
	}

	/// <summary>
	/// Called from Start and each time the lobby's feedback button opens the form, so the buttons
	/// reflect the count at that time.
	/// </summary>
	public void InitData()
	{
		// tap1 and tap2 follow the same IsOnCheck rule as the settings window's WeChat
		// descriptions.
		if (!User.Local.IsOnCheck)
		{
			tap1.SetActive(true);
			tap2.SetActive(true);
		}
		else
		{
			tap1.SetActive(false);
			tap2.SetActive(false);
		}
			
		// Exactly one submit button is active: a count of 0 shows firstSubmit, and any other count
		// shows submit.
		firstSubmit.SetActive(User.Local.UserStatistics.feedBackCount == 0);

		submit.SetActive(!(User.Local.UserStatistics.feedBackCount == 0));
	}
}
