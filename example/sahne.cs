using UnityEngine;

/// <summary>
/// The game's scene, built in code: every object that the scripts look up by name, with the
/// components that they ask of it, and an object for each button script. Art is placeholder.
/// The level screen lies around 0,1 and the play area around 100,1.
/// </summary>
public static class sahne {

	public static void kur()
	{
		Motor.yeniSahne();
		nesne("Main Camera", 0, 1, null).transform.position = new Vector3(0, 1, -10);

		GameObject script = nesne("script", 0, 0, null, typeof(simgeleriyerlestir), typeof(gerisayim), typeof(kilit), typeof(reklam), typeof(oyunreklamlari));
		for (int i = 1; i <= 30; i++)
		{
			script.GetComponent<simgeleriyerlestir>().dizimaterial[i] = new Material { name = "resim" + i };
		}

		// The level screen: a button for each level, and a lock badge with its price text.
		Transform bolumler = nesne("bolumler", 0, 1, null).transform;
		for (int i = 1; i <= 16; i++)
		{
			float x = -4.5f + 3 * ((i - 1) % 4);
			float y = 4 - 1.7f * ((i - 1) / 4);
			nesne("b" + i, x, y, bolumler, System.Type.GetType("bolum" + i), typeof(BoxCollider));
			if (i >= 2)
			{
				nesne("bk" + i, x, y, bolumler, typeof(kilitac), typeof(BoxCollider));
				nesne("TextToplampuan" + i, x, y, bolumler, typeof(TextMesh));
			}
		}
		nesne("oyunukapat", -4.5f, -3, bolumler, typeof(oyunukapat), typeof(BoxCollider));
		nesne("facebookpaylass", 3, -3, bolumler, typeof(facebookpaylass), typeof(BoxCollider));
		nesne("gpluspaylass", 4.5f, -3, bolumler, typeof(gpluspaylass), typeof(BoxCollider));

		// The promo panels: the start-up one in view, the exit promo and the rate prompt parked
		// until oyunukapat brings one of them to -1.53,.87,-5.
		Transform reklamoyunlarim = nesne("reklamoyunlarim", 0, 1, null).transform;
		nesne("oyunreklamoyunlarikapat", 2.5f, 3, reklamoyunlarim, typeof(oyunreklamoyunlarikapat), typeof(BoxCollider));
		nesne("beesdaisies", 0, 0, reklamoyunlarim, typeof(beesdaisies), typeof(BoxCollider));
		Transform reklamoyunlarimexit = nesne("reklamoyunlarimexit", -1.53f, .87f, null).transform;
		nesne("beesdaisiesexit", -1.53f, 0, reklamoyunlarimexit, typeof(beesdaisies), typeof(BoxCollider));
		nesne("kapatsonexit", 0.5f, 2.5f, reklamoyunlarimexit, typeof(kapatson), typeof(BoxCollider));
		reklamoyunlarimexit.position = new Vector3(1000, 1000, 1000);
		Transform begenme = nesne("hafizagoogleplaybegenme", -1.53f, .87f, null).transform;
		nesne("oyunubegenme", -1.53f, 0, begenme, typeof(oyunubegenme), typeof(BoxCollider));
		nesne("kapatson", 0.5f, 2.5f, begenme, typeof(kapatson), typeof(BoxCollider));
		begenme.position = new Vector3(1000, 1000, 1000);

		// The play area: covers and pictures wait off screen until a level lays them out.
		for (int i = 1; i <= 40; i++)
		{
			nesne("c" + i, 1000, 1000, null, typeof(SpriteRenderer), typeof(BoxCollider), typeof(hamle));
			nesne("simge" + i, 1000, 1000, null, typeof(MeshRenderer), typeof(BoxCollider));
		}
		nesne("anasayfa", 98, -3.8f, null, typeof(anasayfa), typeof(MeshRenderer), typeof(BoxCollider));
		nesne("tekrar", 102, -3.8f, null, typeof(tekrar), typeof(MeshRenderer), typeof(BoxCollider));
		seskontrol ses = nesne("seskontrol", 108, 4.8f, null, typeof(seskontrol), typeof(MeshRenderer), typeof(BoxCollider)).GetComponent<seskontrol>();
		ses.matyes = new Material { name = "matyes" };
		ses.matno = new Material { name = "matno" };
		foreach (string ad in new[] { "sesdosyasitrue", "sesdosyasifalse", "sesdosyasitik" })
		{
			nesne(ad, 100, 1, null, typeof(AudioSource));
		}
		nesne("ustzemin", 100, 5, null, typeof(MeshRenderer));
		nesne("puansimge", 93, 5, null, typeof(SpriteRenderer));
		for (int i = 1; i <= 3; i++)
		{
			nesne("puansimge" + i, 93 + 3 * i, 5, null, typeof(SpriteRenderer));
		}
		foreach (string ad in new[] { "textpuan", "textpuan2", "textpuan3", "textgerisayim" })
		{
			nesne(ad, 100, 5, null, typeof(TextMesh), typeof(MeshRenderer));
		}
	}

	static GameObject nesne(string ad, float x, float y, Transform ust, params System.Type[] bilesenler)
	{
		GameObject g = new GameObject(ad);
		g.transform.position = new Vector3(x, y, 0);
		if (ust != null)
		{
			g.transform.SetParent(ust);
		}
		foreach (System.Type tur in bilesenler)
		{
			g.AddComponent(tur);
		}
		return g;
	}
}
