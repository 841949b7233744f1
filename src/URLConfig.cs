/// <summary>
/// The server addresses ("ip:port"). The login server's comes from Resources/URLConfig.txt, the
/// match-making server's from the login reply, the fight server's and the room from the
/// match-making or room replies.
/// </summary>
public static class URLConfig
{
	public static string LoginURL = (UnityEngine.Resources.Load("URLConfig") as UnityEngine.TextAsset).text.Trim();
	public static string MatchMakingURL;
	public static string GamePlayURL;
	public static string roomID;
}
