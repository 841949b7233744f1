using UnityEngine;

/// <summary>
/// The list of maps, paged by MapChangeScrollView; index is the map shown.
/// </summary>
public class UIRoom : MonoBehaviour
{
	public static int index;

	void Awake()
	{
		UIEventListener.Get(transform.Find("close").gameObject).onClick = go => gameObject.SetActive(false);
	}
}
