using System;
using UnityEngine;

/// <summary>
/// A question with Yes and No; the answer goes to the callback as "Yes" or "No".
/// </summary>
public class GeneralFrame : MonoBehaviour
{
	public UILabel title;
	public UILabel content;
	public GameObject yes;
	public GameObject no;
	Action<string> callback;

	public static GeneralFrame Instance
	{
		get { return UIMgr.GetInstance().FramePanel.GetComponent<GeneralFrame>(); }
	}

	void Awake()
	{
		UIEventListener.Get(yes).onClick = go => Answer("Yes");
		UIEventListener.Get(no).onClick = go => Answer("No");
	}

	public void ShowFrame(string title, string content, Action<string> callback)
	{
		gameObject.SetActive(true);
		this.title.text = title;
		this.content.text = content;
		this.callback = callback;
	}

	void Answer(string result)
	{
		gameObject.SetActive(false);
		callback(result);
	}
}
