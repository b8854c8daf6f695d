using System.Linq;
using Xunit;

/// <summary>
/// The rules that the jobs rest on, where the job tests don't take that path.
/// </summary>
public class kuralTestleri {

	[Fact]
	public void her_bolumun_dizilisi_her_resmi_grup_sayisi_kadar_tutar()
	{
		// The group size of levels 1 to 16: 2 for pairs, 3 for triples.
		int[] grup = { 2, 2, 3, 3, 2, 3, 3, 2, 3, 2, 3, 2, 2, 3, 2, 3 };
		for (int bolum = 1; bolum <= 16; bolum++)
		{
			oyun.yeni(Enumerable.Range(2, 15).Select(i => ("kilit" + i, 2)).ToArray());
			oyun.tikla("b" + bolum);
			var sayilar = Enumerable.Range(1, oyun.kartSayisi()).GroupBy(oyun.resim).Select(g => g.Count());
			Assert.All(sayilar, sayi => Assert.Equal(grup[bolum - 1], sayi));
		}
	}

	[Fact]
	public void geri_sayim_onun_altindaki_saniyeleri_sifirla_yazar()
	{
		oyun.yeni();
		oyun.tikla("b1");
		oyun.zamaniGeriAl(25);
		Assert.Matches("^00:0[3-5]$", oyun.yazi("textgerisayim"));
	}
}
