using UnityEngine;

/// <summary>
/// The shop panel around UIShopCharge; closing it brings the lobby's buttons back.
/// </summary>
public class UIShop : MonoBehaviour
{
	void Awake()
	{
		UIEventListener.Get(transform.Find("close").gameObject).onClick = Close;
	}

	void Close(GameObject go)
	{
		gameObject.SetActive(false);
		UIMgr.GetInstance().uiMain.ShowAllButton();
	}
}
