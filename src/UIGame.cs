using System.Linq;
using com.dorsavik.protobuf;
using UnityEngine;

/// <summary>
/// The match screen: the players of the room, the hider's energy bar, the result and a settings
/// button.
/// </summary>
public class UIGame : MonoBehaviour
{
	public static Component uiThiefEnergy;

	public GameObject resultPanel;
	UILabel ranklist;

	void Awake()
	{
		uiThiefEnergy = transform.Find("thiefEnergy/value").GetComponent<UILabel>();
		ranklist = transform.Find("ranklist").GetComponent<UILabel>();
		UIEventListener.Get(transform.Find("settings").gameObject).onClick = OpenSettings;
	}

	/// <summary>
	/// Lists the players the roles went to.
	/// </summary>
	public void ShowPlayers(S2CRoleAllot allot)
	{
		ranklist.text = string.Join("\n", allot.users.Select(u => u.userInfo.nickName));
		uiThiefEnergy.transform.parent.gameObject.SetActive(true);
	}

	public void ClearRanklist()
	{
		ranklist.text = string.Empty;
	}

	void OpenSettings(GameObject go)
	{
		UIMgr.GetInstance().ControlPanel.SetActive(true);
		UIMgr.GetInstance().uiControl.Init(0);
		GameCtrlManager.Instance.ETCControl.SetMaskUGUI(true);
	}
}
