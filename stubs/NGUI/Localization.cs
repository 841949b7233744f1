// Replacement of NGUI: localization from Resources/Localization.txt (tab-separated: a header row
// "KEY" and the language names, then one row a key) and the label component that shows it.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Localization
{
	static string[] languages;
	static Dictionary<string, string[]> texts;
	static int current;

	/// <summary>
	/// The current language by its column name; setting it relabels every shown UILocalize.
	/// </summary>
	public static string language
	{
		get
		{
			Load();
			return languages[current];
		}
		set
		{
			Load();
			current = Array.IndexOf(languages, value);
			foreach (UILocalize localize in UILocalize.shown.ToArray())
			{
				localize.OnLocalize();
			}
		}
	}

	/// <summary>
	/// The text of a key in the current language, or the key itself when it has none.
	/// </summary>
	public static string Get(string key)
	{
		Load();
		string[] row;
		return texts.TryGetValue(key, out row) && current < row.Length ? row[current] : key;
	}

	static void Load()
	{
		if (texts != null)
		{
			return;
		}
		string[] lines = (Resources.Load("Localization") as TextAsset).text.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
		languages = lines[0].Split('\t').Skip(1).ToArray();
		texts = lines.Skip(1).Select(l => l.Split('\t')).ToDictionary(f => f[0], f => f.Skip(1).Select(t => t.Replace("\\n", "\n")).ToArray());
	}
}

/// <summary>
/// Puts the text of its key into the label on its object, when shown and on each language change.
/// </summary>
public class UILocalize : MonoBehaviour
{
	internal static readonly List<UILocalize> shown = new List<UILocalize>();

	public string key;

	void OnEnable()
	{
		shown.Add(this);
		OnLocalize();
	}

	void OnDisable()
	{
		shown.Remove(this);
	}

	public void OnLocalize()
	{
		if (!string.IsNullOrEmpty(key))
		{
			GetComponent<UILabel>().text = Localization.Get(key);
		}
	}
}
