// Stand-in for the ad network behind MM: it takes ad requests and never has an ad loaded.
using UnityEngine;

public static class AdNetwork
{
	public static bool IsLoaded(string placement)
	{
		return false;
	}

	public static void Request()
	{
		Debug.Log("Ad requested: none loaded");
	}
}
