// Stand-in for the TalkingData game analytics SDK: it reports the session end and each event in
// the log instead of sending them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class TalkingDataGA
{
	public static void OnEnd()
	{
		Debug.Log("TalkingData session ended");
	}

	public static void OnEvent(string eventId, Dictionary<string, object> parameters)
	{
		Debug.Log("TalkingData event " + eventId + " " + string.Join(",", parameters.Select(p => p.Key + "=" + p.Value)));
	}
}
