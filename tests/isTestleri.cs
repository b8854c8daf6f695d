/*
 * Plays each job of the game through the `oyun` helpers. Each test starts a fresh scene on a new
 * PlayerPrefs file, sometimes with saved values. It then clicks and hovers by object name and
 * checks positions, texts, renderer states, saved values and printed output. Time moves either by
 * real frames through `Motor.bekle`, or by setting the saved `canzaman` start back through
 * `zamaniGeriAl`. `Random.InitState` before a start or a click fixes which panel appears. The
 * tests share one scene and one Console output, so they depend on running one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test a job of the game, each through the scene that example/ builds.
/// </summary>
public class isTestleri {

	/// <summary>
	/// The store page that the rate button opens and that both share buttons pass on.
	/// </summary>
	const string oyunSayfasi = "https://play.google.com/store/apps/details?id=com.hafizaoyunu.game";

	// The covers of the level whose pictures show that material, and of those that don't.
	static List<int> ayni(string malzeme, bool esit)
	{
		// Cover numbers run from 1 to the laid-out count and are matched on the material name of
		// the picture with the same number. For example, pictures A, B, A, B give [1, 3] for A
		// with `esit` true and [2, 4] with `esit` false.
		return Enumerable.Range(1, oyun.kartSayisi()).Where(i => (oyun.resim(i) == malzeme) == esit).ToList();
	}

	// Level 1: opens the pair of simge1 and waits until it is judged; gives the other pair's covers.
	static List<int> ilkCift()
	{
		ayni(oyun.resim(1), true).ForEach(i => oyun.tikla("c" + i));
		Motor.bekle(1.2);
		return ayni(oyun.resim(1), false);
	}

	[Fact]
	public void acilis_bolum_ekrani_kilitli_bolumler_ve_toplam()
	{
		// The saved total of 70 is what each locked level's price text is expected to show.
		oyun.yeni(("toplampuan", 70));
		oyun.esitVektor(0, 1, oyun.konum("Main Camera"));
		Assert.False(oyun.gorunur("textgerisayim"));
		Assert.False(oyun.gorunur("puansimge"));
		// `seskontrol` stands at 108,4.8, more than 10 units from the camera at 0,1, so the mouse
		// cannot reach it.
		Assert.False(oyun.uzerine("seskontrol"));
		Assert.True(oyun.uzerine("b1"));
		for (int i = 2; i <= 16; i++)
		{
			// Every locked level's button refuses the mouse, while its badge over it accepts it.
			Assert.False(oyun.uzerine("b" + i));
			Assert.True(oyun.uzerine("bk" + i));
			Assert.Equal("70", oyun.yazi("TextToplampuan" + i));
		}
		Assert.Contains("banner hidden", oyun.cikti.ToString());
		oyun.esitVektor(1000, 1000, oyun.konum("reklamoyunlarim"));
	}

	[Fact]
	public void bolum_secme_kartlari_dizer_ve_sayaci_baslatir()
	{
		oyun.yeni();
		oyun.tikla("b1");
		// Choosing a level moves the camera to the play area around 100,1.
		oyun.esitVektor(100, 1, oyun.konum("Main Camera"));
		Assert.Equal(4, oyun.kartSayisi());
		Assert.All(Enumerable.Range(1, 4), i => Assert.True(oyun.uzerine("c" + i)));
		Assert.All(Enumerable.Range(1, 4), i => Assert.Equal(2, ayni(oyun.resim(i), true).Count));
		// Either 30 or 29 is accepted, because a second may pass during the start frames.
		Assert.Matches("^00:(30|29)$", oyun.yazi("textgerisayim"));
		Assert.Contains("banner shown", oyun.cikti.ToString());
		Motor.bekle(2.1);
		// After about 2.1 seconds of frames, the shown seconds must have dropped to between 28 and
		// 20.
		Assert.Matches("^00:2[0-8]$", oyun.yazi("textgerisayim"));
	}

	[Fact]
	public void ciftler_esit_olmayan_doner_esit_olan_kaybolur_ve_puan_ekler()
	{
		oyun.yeni();
		oyun.tikla("b1");
		List<int> ikinci = ayni(oyun.resim(1), false);
		oyun.tikla("c1");
		oyun.tikla("c" + ikinci[0]);
		Assert.Contains("Play sesdosyasifalse volume 1", oyun.cikti.ToString());
		// While the pair waits to be judged, no other cover opens.
		Assert.True(oyun.tikla("c" + ikinci[1]));
		Assert.True(oyun.gorunur("c" + ikinci[1]));
		Motor.bekle(1.2);
		Assert.True(oyun.gorunur("c1"));
		Assert.True(oyun.uzerine("c1"));
		// After the wrong pair turns back, the cover accepts the mouse again and picture 1 sits at
		// z 1.
		Assert.Equal(1, oyun.konum("simge1").z);

		oyun.tikla("c1");
		oyun.tikla("c" + ayni(oyun.resim(1), true)[1]);
		Assert.Contains("Play sesdosyasitrue volume 1", oyun.cikti.ToString());
		Motor.bekle(1.2);
		Assert.False(oyun.gorunur("simge1"));
		// One matched pair is worth 10, and both score texts and the saved total agree on it.
		Assert.Equal("10", oyun.yazi("textpuan"));
		Assert.Equal("10", oyun.yazi("textpuan3"));
		Assert.Equal(10, PlayerPrefs.GetInt("toplampuan"));
	}

	[Fact]
	public void ucluler_uc_esit_resim_eslesir_biri_farkliysa_doner()
	{
		// Saving `kilit3` as 2 lets `b3` open level 3 without buying it; the other cover lists are
		// taken the same way.
		oyun.yeni(("kilit3", 2));
		oyun.tikla("b3");
		List<int> esler = ayni(oyun.resim(1), true);
		List<int> digerleri = ayni(oyun.resim(1), false);
		Assert.Equal(3, esler.Count);
		oyun.tikla("c" + esler[0]);
		oyun.tikla("c" + esler[1]);
		// Two equal pictures plus a different one fail as a triple: all three turn back and no
		// points are given.
		oyun.tikla("c" + digerleri[0]);
		Motor.bekle(1.2);
		Assert.True(oyun.gorunur("c" + esler[0]));
		Assert.True(oyun.gorunur("c" + digerleri[0]));
		Assert.Equal("0", oyun.yazi("textpuan"));

		esler.ForEach(i => oyun.tikla("c" + i));
		Motor.bekle(1.2);
		Assert.All(esler, i => Assert.False(oyun.gorunur("simge" + i)));
		Assert.Equal("10", oyun.yazi("textpuan"));
	}

	[Fact]
	public void kazanma_kalan_saniyeler_bonus_olur_sonra_anasayfa_ve_tekrar()
	{
		oyun.yeni();
		oyun.tikla("b1");
		List<int> son = ilkCift();
		oyun.tikla("c" + son[0]);
		// `Substring(3)` takes the seconds from "00:SS"; for example "00:27" gives 27.
		int kalan = int.Parse(oyun.yazi("textgerisayim").Substring(3));
		oyun.tikla("c" + son[1]);
		Assert.False(oyun.gorunur("anasayfa"));
		Motor.bekle(2.5);
		// The two pairs give 20, so whatever is saved above 20 is the time bonus.
		int bonus = PlayerPrefs.GetInt("toplampuan") - 20;
		// Level 1 pays 2 points a leftover second.
		Assert.Equal(0, bonus % 2);
		// Up to about 2.5 seconds pass between reading `kalan` and the bonus, so for `kalan` 27
		// the bonus must be 2×24 to 2×27, that is 48 to 54.
		Assert.InRange(bonus / 2, kalan - 3, kalan);
		Assert.Equal((20 + bonus).ToString(), oyun.yazi("textpuan"));
		Assert.True(oyun.gorunur("anasayfa"));
		Assert.True(oyun.uzerine("tekrar"));
		// The new total also appears on level 2's price text.
		Assert.Equal((20 + bonus).ToString(), oyun.yazi("TextToplampuan2"));

		// The last pair opened in the last second: the time runs out while it is judged, and the
		// win earns no bonus.
		oyun.tikla("tekrar");
		ilkCift().ForEach(i => oyun.tikla("c" + i));
		// Setting the start 30 seconds back empties the 30-second clock while the last pair waits,
		// so the win adds only its 20 pair points.
		oyun.zamaniGeriAl(30);
		Motor.bekle(1.5);
		Assert.Equal(40 + bonus, PlayerPrefs.GetInt("toplampuan"));
		Assert.Equal("00:00", oyun.yazi("textgerisayim"));
	}

	[Fact]
	public void sure_dolunca_kartlar_kilitlenir_anasayfa_ve_tekrar_gelir()
	{
		// Saving `kilit10` as 2 opens level 10, which lays out 24 covers.
		oyun.yeni(("kilit10", 2));
		oyun.tikla("b10");
		Assert.Equal(24, oyun.kartSayisi());
		oyun.zamaniGeriAl(181);
		Assert.Equal("00:00", oyun.yazi("textgerisayim"));
		// Once the clock reads 00:00, the first, a middle and the last cover all refuse the mouse
		// and stay covered.
		Assert.False(oyun.tikla("c1"));
		Assert.False(oyun.tikla("c18"));
		Assert.False(oyun.tikla("c24"));
		Assert.True(oyun.gorunur("c18"));
		Assert.Equal(0, PlayerPrefs.GetInt("toplampuan"));
		Assert.True(oyun.gorunur("anasayfa"));
		Assert.True(oyun.uzerine("tekrar"));
	}

	[Fact]
	public void tekrar_bolumu_yeniden_baslatir()
	{
		oyun.yeni();
		oyun.tikla("b1");
		// Moving the start back 31 seconds ends level 1's 30-second countdown, which brings up
		// `tekrar` and `anasayfa`.
		oyun.zamaniGeriAl(31);
		Assert.True(oyun.tikla("tekrar"));
		Assert.False(oyun.gorunur("tekrar"));
		Assert.False(oyun.uzerine("anasayfa"));
		Assert.Matches("^00:(30|29)$", oyun.yazi("textgerisayim"));
		Assert.All(Enumerable.Range(1, 4), i => Assert.True(oyun.uzerine("c" + i)));
	}

	[Fact]
	public void anasayfa_bolum_ekranina_doner_ve_reklami_gizler()
	{
		oyun.yeni();
		oyun.tikla("b1");
		oyun.zamaniGeriAl(31);
		// Clearing the output makes sure the "banner hidden" found next comes from this click and
		// not from the start.
		oyun.cikti.GetStringBuilder().Clear();
		Assert.True(oyun.tikla("anasayfa"));
		Assert.Contains("banner hidden", oyun.cikti.ToString());
		oyun.esitVektor(0, 1, oyun.konum("Main Camera"));
		Assert.False(oyun.gorunur("textgerisayim"));
		Assert.False(oyun.gorunur("anasayfa"));
		Assert.True(oyun.uzerine("b1"));
	}

	[Fact]
	public void kilit_acma_yeten_puanla_acar_yetmeyenle_degismez()
	{
		oyun.yeni(("toplampuan", 60));
		// `bk2`'s position is kept because, once bought, `b2` must stand there.
		Vector3 rozet = oyun.konum("bk2");
		// With 60 points level 3 stays locked, and its price text and the saved total are
		// unchanged.
		Assert.True(oyun.tikla("bk3"));
		Assert.False(oyun.uzerine("b3"));
		Assert.Equal("60", oyun.yazi("TextToplampuan3"));
		Assert.Equal(60, PlayerPrefs.GetInt("toplampuan"));

		// Buying level 2 destroys its badge and price text, and level 3's price text falls from 60
		// to 10.
		Assert.True(oyun.tikla("bk2"));
		Assert.Null(GameObject.Find("bk2"));
		Assert.Null(GameObject.Find("TextToplampuan2"));
		oyun.esitVektor(rozet.x, rozet.y, oyun.konum("b2"));
		Assert.Equal("10", oyun.yazi("TextToplampuan3"));
		Assert.True(oyun.tikla("b2"));
		Assert.Equal(6, oyun.kartSayisi());

		// A new start finds the level open.
		oyun.baslat();
		// The second start reuses the same PlayerPrefs file, so the bought level stays open.
		Assert.Null(GameObject.Find("bk2"));
		Assert.True(oyun.uzerine("b2"));
	}

	[Fact]
	public void ses_kontrolu_sesleri_kapatir_ve_yeni_baslangicta_kalir()
	{
		oyun.yeni();
		oyun.tikla("b1");
		Assert.True(oyun.tikla("seskontrol"));
		Assert.Equal("matno", GameObject.Find("seskontrol").GetComponent<Renderer>().material.name);
		oyun.tikla("c1");
		// Once sound is off, a cover click plays its tick at volume 0.
		Assert.Contains("Play sesdosyasitik volume 0", oyun.cikti.ToString());

		oyun.baslat();
		// The sound setting survives a new start on the same PlayerPrefs file.
		Assert.Equal("matno", GameObject.Find("seskontrol").GetComponent<Renderer>().material.name);
		oyun.tikla("b1");
		oyun.tikla("seskontrol");
		Assert.Equal("matyes", GameObject.Find("seskontrol").GetComponent<Renderer>().material.name);
		oyun.tikla("c1");
		Assert.Contains("Play sesdosyasitik volume 1", oyun.cikti.ToString());
	}

	[Fact]
	public void reklam_paneli_ilk_acilista_gizli_sonra_gelir_ve_kapanir()
	{
		oyun.yeni();
		// On the very first start the promo panel stays parked at 1000,1000, so its close button
		// cannot be reached.
		Assert.False(oyun.uzerine("oyunreklamoyunlarikapat"));
		// Random.Range(1,8) gives 2 with this seed: under 5, the panel stays.
		Random.InitState(1);
		oyun.baslat();
		// On the second start with this seed the panel stands in view at 0,1.
		oyun.esitVektor(0, 1, oyun.konum("reklamoyunlarim"));
		Assert.True(oyun.tikla("oyunreklamoyunlarikapat"));
		oyun.esitVektor(1000, 1000, oyun.konum("reklamoyunlarim"));
		Assert.False(oyun.uzerine("beesdaisies"));
	}

	[Fact]
	public void cikis_begenme_reklam_ya_da_kapanis_rastgele_degere_gore()
	{
		// Random.Range(1,12) gives 3, 4 and 8 with these seeds.
		foreach ((int tohum, string gelen) in new[] { (1, "hafizagoogleplaybegenme"), (3, "reklamoyunlarimexit"), (0, "") })
		{
			oyun.yeni();
			Random.InitState(tohum);
			Assert.True(oyun.tikla("oyunukapat"));
			Assert.False(oyun.uzerine("b1"));
			// Only the third seed quits the game; the other two bring a panel to -1.53,.87
			// instead.
			Assert.Equal(gelen == "", Application.kapandi);
			if (gelen != "")
			{
				oyun.esitVektor(-1.53f, .87f, oyun.konum(gelen));
			}
		}
		Assert.Contains("Application.Quit: the game quits", oyun.cikti.ToString());
	}

	[Fact]
	public void kapat_dugmesi_oyundan_cikar()
	{
		oyun.yeni();
		Random.InitState(1);
		oyun.tikla("oyunukapat");
		Assert.True(oyun.tikla("kapatson"));
		Assert.True(Application.kapandi);
		Assert.Contains("Application.Quit: the game quits", oyun.cikti.ToString());
	}

	[Fact]
	public void begenme_magaza_ve_paylasma_dugmeleri_adreslerini_acar()
	{
		// Saving `oyunreklam` as 1 together with seed 1 lets the promo panel show, so
		// `beesdaisies` can be clicked.
		oyun.yeni(("oyunreklam", 1));
		Random.InitState(1);
		oyun.baslat();
		oyun.tikla("beesdaisies");
		oyun.tikla("facebookpaylass");
		oyun.tikla("gpluspaylass");
		Random.InitState(1);
		oyun.tikla("oyunukapat");
		oyun.tikla("oyunubegenme");
		string cikti = oyun.cikti.ToString();
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.bees.daisies", cikti);
		Assert.Contains("OpenURL https://www.facebook.com/sharer/sharer.php?u=" + oyunSayfasi, cikti);
		Assert.Contains("OpenURL https://plus.google.com/share?url=" + oyunSayfasi, cikti);
		Assert.Contains("OpenURL " + oyunSayfasi, cikti);
	}

	[Fact]
	public void dugmeler_fare_gelince_buyur_gidince_kuculur()
	{
		List<string> dugmeler = new List<string> { "b1", "bk2", "oyunukapat", "facebookpaylass", "gpluspaylass", "oyunreklamoyunlarikapat", "beesdaisies" };
		// `Range(3, 14)` opens levels 3 to 16, while level 2 stays locked so that its badge `bk2`
		// can be hovered instead.
		oyun.yeni(Enumerable.Range(3, 14).Select(i => ("kilit" + i, 2)).Append(("oyunreklam", 1)).ToArray());
		dugmeler.AddRange(Enumerable.Range(3, 14).Select(i => "b" + i));
		Random.InitState(1);
		oyun.baslat();
		dugmeler.ForEach(buyur);
		oyun.tikla("oyunreklamoyunlarikapat");
		oyun.tikla("b1");
		// Ending level 1's clock brings up `anasayfa` and `tekrar` for hovering.
		oyun.zamaniGeriAl(31);
		buyur("anasayfa");
		buyur("tekrar");
		oyun.tikla("anasayfa");
		Random.InitState(1);
		oyun.tikla("oyunukapat");
		buyur("oyunubegenme");
		buyur("kapatson");
	}

	static void buyur(string ad)
	{
		Assert.True(oyun.uzerine(ad), ad);
		float buyuk = GameObject.Find(ad).transform.localScale.x;
		// Moving the mouse to nothing sends `OnMouseExit` to the object just hovered.
		Motor.uzerine(null);
		// The button's x scale must be smaller after the mouse leaves than while it was over it.
		Assert.True(buyuk > GameObject.Find(ad).transform.localScale.x, ad);
	}
}
