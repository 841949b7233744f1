/*
 * Shows the update notice and sends the player to the store. Each frame copies GL.updateInfo into
 * the content label. The confirm button opens GL.androidURL on Android or GL.iosURL on iPhone and
 * does nothing on other platforms.
 */
using UnityEngine;

public class UIUpdate : MonoBehaviour {
	private UILabel content;
	private GameObject update;

	void Awake()
	{

		content = transform.Find("content").GetComponent<UILabel>();
		update = transform.Find("confirm").gameObject;

		UIEventListener.Get(update).onClick = UpdateVersion;
	}

	// Use this for initialization
	void Start () {
		
	}

	void Update () {
		content.text = GL.updateInfo;
	}


	void UpdateVersion(GameObject go)
	{
		if (Application.platform == RuntimePlatform.Android)
		{
			Application.OpenURL (GL.androidURL);
		}
		else if(Application.platform == RuntimePlatform.IPhonePlayer)
		{
			Application.OpenURL (GL.iosURL);
		}
	}
}
