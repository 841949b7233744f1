using UnityEngine;

/// <summary>
/// The notices, one page each, paged by ChangeScrollView; index is the page shown.
/// </summary>
public class UINotice : MonoBehaviour
{
	public static int index;

	public GameObject page;
	public UIGrid grid;

	void Awake()
	{
		UIEventListener.Get(transform.Find("close").gameObject).onClick = go => gameObject.SetActive(false);
	}

	/// <summary>
	/// Each opening builds the pages anew from the user's notices, on the first page.
	/// </summary>
	void OnEnable()
	{
		index = 0;
		for (int i = grid.transform.childCount - 1; i >= 0; i--)
		{
			if (grid.transform.GetChild(i).gameObject != page)
			{
				Destroy(grid.transform.GetChild(i).gameObject);
			}
		}
		foreach (com.dorsavik.protobuf.S2CNoticeMsg.PBNotice notice in User.Local.Notice)
		{
			GameObject copy = Instantiate(page) as GameObject;
			copy.transform.SetParent(grid.transform);
			copy.transform.Find("title").GetComponent<UILabel>().text = notice.title;
			copy.transform.Find("content").GetComponent<UILabel>().text = notice.content;
			copy.SetActive(true);
		}
		grid.Reposition();
	}
}
