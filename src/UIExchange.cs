/*
 * Redeems a voucher code. The confirm button plays a click and toasts key 05102 for an empty code.
 * Otherwise it submits the input and sends the code with OnExchangeSuccess as the callback, and
 * that handler also listens to ExchangeSuccess from Awake until OnDestroy. The handler clears desc
 * when GL.isExchange is set; otherwise it shows the GL.exchangeDescID message in Chinese or
 * English.
 */
using UnityEngine;

public class UIExchange : MonoBehaviour {
	private UIInput code;
	private GameObject confirm;
	public UILabel desc;

	void Awake()
	{
		code = transform.Find("code/text").GetComponent<UIInput>();
		confirm = transform.Find ("confirm").gameObject;
		desc = transform.Find ("desc").GetComponent<UILabel> ();
		UIEventListener.Get(confirm).onClick = Exchange;

		User.Local.ExchangeSuccess += OnExchangeSuccess;
	}

	void Update()
	{
		if(!UIMgr.GetInstance().PopWinPanel.activeSelf && GL.exchangeID.Count > 0)
		{
			UIMgr.GetInstance().PopWinPanel.SetActive(true);
			UIMgr.GetInstance().uiPopWin.Init(GL.exchangeID[0].id,GL.exchangeID[0].count);
			// Rewards queued in GL.exchangeID are shown one at a time, and the next one is taken
			// only after the pop-up has been closed.
			GL.exchangeID.RemoveAt(0);
		}
	}

	void OnDestroy()
	{
		User.Local.ExchangeSuccess -= OnExchangeSuccess;
	}

	public void Exchange(GameObject go)
	{
		if (AudioManger.Instance != null)
		{
			AudioManger.Instance.PlayGeneAudio(this.gameObject,AudioCfg.Audio.mainButton,false,false,1.0f,false);
		}
		
		if(string.IsNullOrEmpty(code.value))
		{
			ToastHelper.ToastShow("05102");
			return;
		}
		
		code.Submit ();
		User.Local.SendVoucherID(code.value,OnExchangeSuccess);
	}

	public void OnExchangeSuccess()
	{
		if (GL.isExchange)
		{
			desc.text = string.Empty;
		}
		else
		{
			if(GL.Language == (int)Constant.LanguageType.ZH)
			{
				desc.text = GameSettings.DMMInformationCfg.GetData(GL.exchangeDescID).chinese;
			}
			if(GL.Language == (int)Constant.LanguageType.EN)
			{
				desc.text = GameSettings.DMMInformationCfg.GetData(GL.exchangeDescID).english;
			}
		}
	}
}
