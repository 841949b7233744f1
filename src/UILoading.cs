using UnityEngine;

/// <summary>
/// The loading screen, shown while the client logs in.
/// </summary>
public class UILoading : MonoBehaviour
{
	public void ShowLoading()
	{
		gameObject.SetActive(true);
	}
}
