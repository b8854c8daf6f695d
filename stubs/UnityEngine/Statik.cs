// Stand-in for the Unity engine, not the engine: only the members that the scripts call.
// What this machine has no device for is printed on standard output.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Random {

		static System.Random uretec = new System.Random();

		public static void InitState(int seed)
		{
			uretec = new System.Random(seed);
		}

		// max is excluded.
		public static int Range(int min, int max)
		{
			return uretec.Next(min, max);
		}
	}

	public static class Time {

		public static float deltaTime;
	}

	public static class Application {

		// Set by Quit; the start ends its run on it.
		public static bool kapandi;

		public static void OpenURL(string url)
		{
			System.Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			System.Console.WriteLine("Application.Quit: the game quits");
			kapandi = true;
		}
	}

	// Kept in a plain text file, one key and value a line, written on each Set.
	public static class PlayerPrefs {

		public static string dosya = "PlayerPrefs.txt";

		static Dictionary<string, string> oku()
		{
			Dictionary<string, string> degerler = new Dictionary<string, string>();
			if (File.Exists(dosya))
			{
				foreach (string satir in File.ReadAllLines(dosya))
				{
					int i = satir.IndexOf('\t');
					degerler[satir.Substring(0, i)] = satir.Substring(i + 1);
				}
			}
			return degerler;
		}

		public static void SetString(string key, string value)
		{
			Dictionary<string, string> degerler = oku();
			degerler[key] = value;
			File.WriteAllLines(dosya, degerler.Select(d => d.Key + "\t" + d.Value));
		}

		public static string GetString(string key)
		{
			return oku().TryGetValue(key, out string deger) ? deger : "";
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString());
		}

		public static int GetInt(string key)
		{
			int.TryParse(GetString(key), out int deger);
			return deger;
		}

		public static bool HasKey(string key)
		{
			return oku().ContainsKey(key);
		}
	}
}
