// Stand-in for the app store's billing: no purchase is paid, so every one is refused and nothing
// is granted.
using UnityEngine;

public static class IAPagent
{
	public static void StartPurchase(int productId, string extra)
	{
		Debug.Log("Purchase " + productId + " refused: unpaid");
	}
}
