/*
 * Shows a localized toast. Awake stores the child Camera in the static parent. Each ToastShow
 * instantiates the ToastShow prefab under that parent, uses str as the localization key and starts
 * the label's scale and alpha tweens. Passing isLocal also places the toast at z -1500.
 */
using UnityEngine;
 
public class ToastHelper:MonoBehaviour
{
    public static Transform parent;
	static GameObject Toast;

	void Awake()
	{
		parent = transform.Find ("Camera");
	}

    public static void ToastShow(string str , bool isLocal = false)
    {
		Toast = Instantiate(Resources.Load("UI/prefab/ToastShow")) as GameObject;
        UILabel label = Toast.GetComponentInChildren<UILabel>();
		Toast.transform.SetParent (parent);
		Toast.transform.localScale = Vector3.one;
		if (isLocal)
		{
			Toast.transform.localPosition = new Vector3 (0f, 0f, -1500f);
		}
        label.GetComponent<UILocalize>().key = str;
        label.GetComponent<UILocalize>().OnLocalize();
        
		Toast.transform.Find ("label").GetComponent<TweenScale> ().PlayForward ();
		Toast.transform.Find ("label").GetComponent<TweenAlpha> ().PlayForward ();
	}
}
