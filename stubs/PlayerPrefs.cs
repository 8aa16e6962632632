// Replacement for the PreviewLabs.PlayerPrefs plug-in, which no registry serves: keeps the prefs in the
// plain text file PlayerPrefs.txt in the working directory, one "key=value" a line, read when first used.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";

		static readonly Dictionary<string, string> prefs = File.Exists(FileName)
			? File.ReadAllLines(FileName).Where(line => line.Contains('=')).Select(line => line.Split('=', 2)).ToDictionary(pair => pair[0], pair => pair[1])
			: new Dictionary<string, string>();

		public static bool HasKey(string key)
		{
			return prefs.ContainsKey(key);
		}

		public static void SetString(string key, string value)
		{
			prefs[key] = value;
		}

		public static string GetString(string key)
		{
			return prefs.TryGetValue(key, out string value) ? value : "";
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static int GetInt(string key)
		{
			return HasKey(key) ? int.Parse(prefs[key], CultureInfo.InvariantCulture) : 0;
		}

		public static void SetFloat(string key, float value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static float GetFloat(string key)
		{
			return HasKey(key) ? float.Parse(prefs[key], CultureInfo.InvariantCulture) : 0f;
		}

		public static void Flush()
		{
			File.WriteAllLines(FileName, prefs.Select(pair => pair.Key + "=" + pair.Value));
		}

		public static void DeleteAll()
		{
			prefs.Clear();
			File.Delete(FileName);
		}
	}
}
