// Stand-in for the Unity engine's player loop, not the engine: Awake and Start, Update frames in
// real time, and the mouse messages. The messages are the scripts' private methods, found by name.
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace UnityEngine {

	public static class Motor {

		static GameObject uzerindeki;

		static Stopwatch saat = Stopwatch.StartNew();

		static double oncekiKare;

		public static void yeniSahne()
		{
			GameObject.sahne.Clear();
			uzerindeki = null;
			Application.kapandi = false;
		}

		// Once every object of the scene exists.
		public static void baslat()
		{
			foreach (MonoBehaviour betik in betikler())
			{
				mesaj(betik, "Awake");
			}
			foreach (MonoBehaviour betik in betikler())
			{
				mesaj(betik, "Start");
			}
			oncekiKare = saat.Elapsed.TotalSeconds;
		}

		// One frame, about a sixtieth of a second.
		public static void kare()
		{
			Thread.Sleep(16);
			double simdi = saat.Elapsed.TotalSeconds;
			Time.deltaTime = (float)(simdi - oncekiKare);
			oncekiKare = simdi;
			// The object under the mouse may have left the view or lost its collider.
			uzerine(uzerindeki);
			foreach (MonoBehaviour betik in betikler())
			{
				mesaj(betik, "Update");
			}
		}

		public static void bekle(double saniye)
		{
			double son = saat.Elapsed.TotalSeconds + saniye;
			while (saat.Elapsed.TotalSeconds < son)
			{
				kare();
			}
		}

		// The mouse moves onto the object; false if it cannot reach it.
		public static bool uzerine(GameObject nesne)
		{
			GameObject yeni = ulasilir(nesne) ? nesne : null;
			if (yeni != uzerindeki)
			{
				gonder(uzerindeki, "OnMouseExit");
				uzerindeki = yeni;
				gonder(yeni, "OnMouseEnter");
			}
			return yeni != null;
		}

		// The mouse moves onto the object and the button is released on it.
		public static bool tikla(GameObject nesne)
		{
			if (!uzerine(nesne))
			{
				return false;
			}
			gonder(nesne, "OnMouseUp");
			return true;
		}

		// Only while its collider is on and it lies in Main Camera's view.
		static bool ulasilir(GameObject nesne)
		{
			if (!GameObject.sahne.Contains(nesne))
			{
				return false;
			}
			Collider carpisma = nesne.GetComponent<Collider>();
			Vector3 p = nesne.transform.position;
			Vector3 kamera = GameObject.Find("Main Camera").transform.position;
			return carpisma != null && carpisma.enabled && System.Math.Abs(p.x - kamera.x) <= 10 && System.Math.Abs(p.y - kamera.y) <= 6;
		}

		static List<MonoBehaviour> betikler()
		{
			return GameObject.sahne.SelectMany(g => g.bilesenler.OfType<MonoBehaviour>()).ToList();
		}

		static void gonder(GameObject nesne, string ad)
		{
			if (nesne != null)
			{
				foreach (MonoBehaviour betik in nesne.bilesenler.OfType<MonoBehaviour>())
				{
					mesaj(betik, ad);
				}
			}
		}

		// A destroyed object's scripts get no more messages.
		static void mesaj(MonoBehaviour betik, string ad)
		{
			if (GameObject.sahne.Contains(betik.gameObject))
			{
				betik.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(betik, null);
			}
		}
	}
}
