/*
 * Holds four config tables, each read once when GameSettings is first used. ConfigTable splits its
 * text asset into non-empty lines of tab-separated cells and takes the first line as the header of
 * field names. It fills one new row per later line by reflection, keyed by the integer in that
 * line's first cell, and GetData then finds a row by that id.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using WeldaNix;

/// <summary>
/// The config tables, read from Resources/Config/&lt;name&gt;.txt.
/// </summary>
public static class GameSettings
{
	public static ConfigTable<InformationCfgRowData> DMMInformationCfg = new ConfigTable<InformationCfgRowData>("DMMInformationCfg");
	public static ConfigTable<PropertyCfgRowData> DMMPropertyCfg = new ConfigTable<PropertyCfgRowData>("DMMPropertyCfg");
	public static ConfigTable<ShopCfgRowData> TORVATRAShopCfg = new ConfigTable<ShopCfgRowData>("TORVATRAShopCfg");
	public static ConfigTable<ShopGiftCfgRowData> TORVATRAShopGiftCfg = new ConfigTable<ShopGiftCfgRowData>("TORVATRAShopGiftCfg");
}

namespace WeldaNix
{
	/// <summary>
	/// A table of rows by id: tab-separated text whose header row names the row's fields, the id
	/// first.
	/// </summary>
	public class ConfigTable<T> where T : new()
	{
		readonly Dictionary<int, T> rows = new Dictionary<int, T>();

		public ConfigTable(string name)
		{
			string[][] lines = (Resources.Load("Config/" + name) as TextAsset).text.Split('\n')
				.Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).Select(l => l.Split('\t')).ToArray();
			foreach (string[] line in lines.Skip(1))
			{
				T row = new T();
				// Cell 0 is the id, not a field. Every other cell is converted to its header's
				// field type with the invariant culture, so "1.5" reads the same on any locale.
				for (int i = 1; i < line.Length; i++)
				{
					System.Reflection.FieldInfo field = typeof(T).GetField(lines[0][i]);
					field.SetValue(row, Convert.ChangeType(line[i], field.FieldType, CultureInfo.InvariantCulture));
				}
				// A repeated id keeps the later line's row.
				rows[int.Parse(line[0])] = row;
			}
		}

		/// <summary>
		/// The row of that id, or null.
		/// </summary>
		public T GetData(int id)
		{
			T row;
			rows.TryGetValue(id, out row);
			return row;
		}
	}

	public class InformationCfgRowData
	{
		public string chinese;
		public string english;
	}

	public class PropertyCfgRowData
	{
		public int value;
	}

	public class ShopCfgRowData
	{
		public int list;
		public string markId;
		public string namenew;
		public int rmb;
		public string usd;
	}

	public class ShopGiftCfgRowData
	{
		public int diamond;
		public int list;
	}
}
