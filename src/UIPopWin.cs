using UnityEngine;

/// <summary>
/// Shows one granted item until it is closed.
/// </summary>
public class UIPopWin : MonoBehaviour
{
	UILabel content;

	void Awake()
	{
		content = transform.Find("content").GetComponent<UILabel>();
		UIEventListener.Get(transform.Find("close").gameObject).onClick = go => gameObject.SetActive(false);
	}

	/// <summary>
	/// The item's name (localization key "item" and its id) and the count.
	/// </summary>
	public void Init(int itemId, int count)
	{
		content.text = Localization.Get("item" + itemId) + " x" + count;
	}
}
