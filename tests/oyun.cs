using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scene and the engine's registry are shared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example does and plays it only as a player would: the stand-in's mouse
/// and frames. Reads what the scene shows and what the stand-ins printed.
/// </summary>
static class oyun {

	public static StringWriter cikti;

	// A PlayerPrefs file of its own, with the saved values given, then a start.
	public static void yeni(params (string anahtar, int deger)[] kayitlar)
	{
		PlayerPrefs.dosya = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		foreach ((string anahtar, int deger) in kayitlar)
		{
			PlayerPrefs.SetInt(anahtar, deger);
		}
		baslat();
	}

	// A start on the same PlayerPrefs file.
	public static void baslat()
	{
		cikti = new StringWriter();
		Console.SetOut(cikti);
		sahne.kur();
		Motor.baslat();
		kareler();
	}

	public static void kareler()
	{
		for (int i = 0; i < 10; i++)
		{
			Motor.kare();
		}
	}

	public static bool tikla(string ad)
	{
		bool ulasti = Motor.tikla(GameObject.Find(ad));
		kareler();
		return ulasti;
	}

	public static bool uzerine(string ad)
	{
		return Motor.uzerine(GameObject.Find(ad));
	}

	public static Vector3 konum(string ad)
	{
		return GameObject.Find(ad).transform.position;
	}

	public static string yazi(string ad)
	{
		return GameObject.Find(ad).GetComponent<TextMesh>().text;
	}

	public static bool gorunur(string ad)
	{
		return GameObject.Find(ad).GetComponent<Renderer>().enabled;
	}

	public static string resim(int i)
	{
		return GameObject.Find("simge" + i).GetComponent<Renderer>().material.name;
	}

	// The pictures that the level laid out, by cover number.
	public static int kartSayisi()
	{
		int sayi = 0;
		while (sayi < 40 && konum("c" + (sayi + 1)).x < 500)
		{
			sayi++;
		}
		return sayi;
	}

	// The saved start time set back, as if that many seconds had gone by.
	public static void zamaniGeriAl(int saniye)
	{
		PlayerPrefs.SetString("canzaman", DateTime.Now.AddSeconds(-saniye).ToString());
		kareler();
	}

	public static void esitVektor(float x, float y, Vector3 v)
	{
		Assert.Equal(x, v.x, 3);
		Assert.Equal(y, v.y, 3);
	}
}
