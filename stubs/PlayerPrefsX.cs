// Replacement for the PlayerPrefsX script, which no registry serves: keeps int, float and bool arrays
// as comma-separated lists through PreviewLabs.PlayerPrefs; a missing key gives an empty array.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

public static class PlayerPrefsX
{
	public static void SetIntArray(string key, int[] values)
	{
		Set(key, values);
	}

	public static int[] GetIntArray(string key)
	{
		return Get(key, value => int.Parse(value, CultureInfo.InvariantCulture));
	}

	public static void SetFloatArray(string key, float[] values)
	{
		Set(key, values.Select(value => value.ToString(CultureInfo.InvariantCulture)));
	}

	public static float[] GetFloatArray(string key)
	{
		return Get(key, value => float.Parse(value, CultureInfo.InvariantCulture));
	}

	public static void SetBoolArray(string key, bool[] values)
	{
		Set(key, values);
	}

	public static bool[] GetBoolArray(string key)
	{
		return Get(key, bool.Parse);
	}

	static void Set<T>(string key, IEnumerable<T> values)
	{
		PlayerPrefs.SetString(key, string.Join(",", values));
	}

	static T[] Get<T>(string key, Func<string, T> parse)
	{
		string values = PlayerPrefs.GetString(key);
		return values == "" ? new T[0] : values.Split(',').Select(parse).ToArray();
	}
}
