using UnityEngine;

/// <summary>
/// The bridge to the platform: quitting, the clipboard and the ads.
/// </summary>
public static class MM
{
	public static void ExitGame()
	{
		Application.Quit();
	}

	public static void CopyText(string text)
	{
		GUIUtility.systemCopyBuffer = text;
	}

	public static bool getIsHaveAd(string placement)
	{
		return AdNetwork.IsLoaded(placement);
	}

	public static void ShowAds360()
	{
		AdNetwork.Request();
	}
}
