/*
 * Builds the scene, sends every script Awake and then Start, and runs ten frames so start-up
 * effects settle. It then reads console commands one line at a time. Mouse commands go through
 * Motor, `wait` runs real frames, and `show` prints an object's state. Ten more frames follow each
 * command. The loop ends when input runs out or the game quits. `kur` must come before `baslat`,
 * because `baslat` only messages scripts already in the scene.
 */
using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The start: does the engine's part of loading the scene and running it. Reads one command a
/// line: hover NAME, click NAME, wait SECONDS, show NAME.
/// </summary>
public static class Program {

	public static void Main()
	{
		sahne.kur();
		Motor.baslat();
		birkacKare();
		string satir;
		while (!Application.kapandi && (satir = Console.ReadLine()) != null)
		{
			// Splitting into at most two parts keeps the rest of the line as the name, so names
			// with spaces still work. A blank line gives `komut[0]` as "" and falls to the usage
			// line.
			string[] komut = satir.Trim().Split(' ', 2);
			string ad = komut.Length > 1 ? komut[1] : "";
			GameObject nesne = GameObject.Find(ad);
			switch (komut[0])
			{
			case "hover":
			case "click":
			case "show":
				if (nesne == null)
				{
					Console.WriteLine(ad + " is not in the scene");
				}
				else if (komut[0] == "show")
				{
					goster(nesne);
				}
				else if (!(komut[0] == "hover" ? Motor.uzerine(nesne) : Motor.tikla(nesne)))
				{
					Console.WriteLine("the mouse cannot reach " + ad);
				}
				break;
			case "wait":
				// A number that fails to parse leaves `saniye` at 0, so `bekle` runs no frames and
				// only the ten that follow take place.
				double.TryParse(ad, NumberStyles.Float, CultureInfo.InvariantCulture, out double saniye);
				Motor.bekle(saniye);
				break;
			default:
				Console.WriteLine("commands: hover NAME, click NAME, wait SECONDS, show NAME");
				break;
			}
			// After `Application.Quit` no further frames run, and the loop condition then ends the
			// run.
			if (!Application.kapandi)
			{
				birkacKare();
			}
		}
	}

	// A few frames after each command, so that its effect shows.
	static void birkacKare()
	{
		for (int i = 0; i < 10; i++)
		{
			Motor.kare();
		}
	}

	static void goster(GameObject nesne)
	{
		string satir = nesne.name + " position " + vektor(nesne.transform.position) + " scale " + vektor(nesne.transform.localScale);
		Renderer renderer = nesne.GetComponent<Renderer>();
		if (renderer != null)
		{
			satir += " renderer " + (renderer.enabled ? "on" : "off");
			if (renderer.material != null)
			{
				satir += " material " + renderer.material.name;
			}
		}
		Collider collider = nesne.GetComponent<Collider>();
		if (collider != null)
		{
			satir += " collider " + (collider.enabled ? "on" : "off");
		}
		TextMesh text = nesne.GetComponent<TextMesh>();
		if (text != null)
		{
			satir += " text " + text.text;
		}
		Console.WriteLine(satir);
	}

	static string vektor(Vector3 v)
	{
		// Invariant culture keeps the decimal point a dot whatever the machine's locale, for
		// example "(1.5, 0, 0)".
		return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", v.x, v.y, v.z);
	}
}
