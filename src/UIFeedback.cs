using UnityEngine;

/// <summary>
/// The thanks for a sent feedback.
/// </summary>
public class UIFeedback : MonoBehaviour
{
	UILabel content;

	void Awake()
	{
		content = transform.Find("content").GetComponent<UILabel>();
		UIEventListener.Get(transform.Find("close").gameObject).onClick = go => gameObject.SetActive(false);
	}

	/// <summary>
	/// The thanks in the current language.
	/// </summary>
	public void InitData()
	{
		content.text = Localization.Get("05012");
	}
}
