using System.Collections.Generic;
using com.dorsavik.protobuf;

/// <summary>
/// The client's global state.
/// </summary>
public static class GL
{
	/// <summary>
	/// The current language, a Constant.LanguageType (3 is traditional Chinese).
	/// </summary>
	public static int Language = (int)Constant.LanguageType.ZH;
	/// <summary>
	/// Whether the TalkingData analytics are on.
	/// </summary>
	public static bool isUseTD = true;
	public static bool isCustomRoom;
	/// <summary>
	/// The outcome of the last voucher redemption: success, the information id of the failure,
	/// and the granted items still to be shown one at a time.
	/// </summary>
	public static bool isExchange;
	public static int exchangeDescID;
	public static List<PbItem> exchangeID = new List<PbItem>();
	/// <summary>
	/// The map of the current room; 11001 is the lobby.
	/// </summary>
	public static int mapID = 11001;
	/// <summary>
	/// The update prompt's text and the store pages it opens.
	/// </summary>
	public static string updateInfo = string.Empty;
	public static string androidURL;
	public static string iosURL;
}
