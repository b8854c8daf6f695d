/*
 * Runs the round timer as a state machine on drm, which other scripts set to start it. State 1
 * stores the start time in PlayerPrefs. State 2 shows the remaining time every frame until sure
 * seconds pass, and then state 20 locks all cards and shows the home and retry buttons. State 100
 * starts the win path: leftover seconds become bonus points one per frame (101), a 0.7 second
 * pause follows (102), the buttons appear (103), and kilit is told to refresh its labels (104).
 * Every path ends back at 0, which does nothing.
 */
using UnityEngine;

public class gerisayim : MonoBehaviour {


	/// <summary>
	/// Length of the round in seconds, compared against the elapsed time.
	/// </summary>
	public int sure;
	/// <summary>
	/// Holds the elapsed seconds first and then the seconds remaining.
	/// </summary>
	double fark;
	float sayac;
	public int drm;

	// Use this for initialization
	void Start () {


		drm = 0;
	}
	
	// Update is called once per frame
	void Update () {


		switch (drm)
		{
		case 1:
			
			// The start time is saved as text so that state 2 can parse it back; DateTime.ToString
			// drops fractions of a second.
			PlayerPrefs.SetString("canzaman", System.DateTime.Now.ToString());
			
			drm++;
			
			break;

		case 2:
			
			// The current time is also sent through ToString and Parse, so both times have whole
			// seconds and fark is a whole number.
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			if(fark < sure)
			{
				
				// For example, with sure at 60 and 25 seconds elapsed, fark becomes 35 and the
				// display reads 00:35.
				fark=(sure-fark);
				
				
				
				saatiyazdir(fark);
				
			}
			
			else
			{
				
				
				
				GameObject.Find("textgerisayim").GetComponent<TextMesh>().text="00:00";
				
				
				
				// State 20 runs once and then returns drm to 0.
				drm=20;
				
			}
			
			
			break;

		case 20:
				
				// Disables all 40 cards so no more moves can be made after time runs out.
				for(int x=1;x<=40;x++)
				{
					
					GameObject.Find("c"+x.ToString()).transform.GetComponent<BoxCollider>().enabled=false;
					GameObject.Find("simge"+x.ToString()).transform.GetComponent<BoxCollider>().enabled=false;
					
				}
				
				
				GameObject.Find("anasayfa").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("tekrar").GetComponent<MeshRenderer>().enabled = true;
				GameObject.Find("anasayfa").transform.GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("tekrar").transform.GetComponent<BoxCollider>().enabled=true;
				
				
				GameObject.Find("textgerisayim").GetComponent<TextMesh>().text="00:00";
				
				drm=0;
				
				break;
		case 100:
			
			
			fark = (System.DateTime.Parse(System.DateTime.Now.ToString()) - System.DateTime.Parse(PlayerPrefs.GetString("canzaman"))).TotalSeconds;
			
			
			// This is the time left at the moment of the win, which the next state pays out.
			fark=(sure-fark);
			
			sayac=0;
			
			
			drm++;
			
			break;
			
		case 101:
			
			// One second of leftover time is converted per frame, so 60 seconds take 60 frames. A win
			// with no whole second left, as when the time ran out while the last group was judged,
			// earns no bonus.
			sayac++;
			
			if(fark > 0)
			{
			fark--;
			
			
			
			saatiyazdir(fark);
			
			ektrapuan();
			}
			
			
			// If no time was left, this check moves straight to the pause.
			if(fark <= 0)
			{
				
				fark=0;
				
				sayac=0;
				
				drm=102;
				
			}
			
			break;
			
		case 102:
			
			// Time.deltaTime is added up, so the pause lasts about 0.7 seconds whatever the frame
			// rate.
			sayac+=Time.deltaTime;
			
			
			if(sayac > 0.7f)
			{
				
				drm++;
				
			}
			
			break;
			
		case 103:
			
			
			GameObject.Find("anasayfa").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("tekrar").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("anasayfa").transform.GetComponent<BoxCollider>().enabled=true;
			GameObject.Find("tekrar").transform.GetComponent<BoxCollider>().enabled=true;
			
			drm=104;
			
			break;
		
		case 104:
			
			
			// Asking kilit to refresh makes the locked levels' price labels show the new total.
			GameObject.Find("script").GetComponent<kilit>().drm=1;
			
			drm=0;
			

			
			break;

	
		}

	}
	
	/// <summary>
	/// Adds the stored ektrapuankatsayisi value both to the session score on simgeleriyerlestir and
	/// to the saved toplampuan, and updates both labels. For example, a coefficient of 5 over 20
	/// leftover seconds adds 100.
	/// </summary>
	void ektrapuan()
	{
		
		GameObject.Find("script").GetComponent<simgeleriyerlestir>().toplampuan+=PlayerPrefs.GetInt("ektrapuankatsayisi");

			GameObject.Find("textpuan").GetComponent<TextMesh>().text =GameObject.Find("script").GetComponent<simgeleriyerlestir>().toplampuan.ToString();

		PlayerPrefs.SetInt("toplampuan",PlayerPrefs.GetInt("toplampuan") + PlayerPrefs.GetInt("ektrapuankatsayisi"));

		GameObject.Find("textpuan3").GetComponent<TextMesh>().text =PlayerPrefs.GetInt("toplampuan").ToString();


	}

	/// <summary>
	/// Formats seconds as minutes:seconds. For example, 75 gives 1 minute and 15 seconds, shown as
	/// 01:15, and 65 shows as 01:05. The minutes always get a single leading 0, so they read as two
	/// digits only under ten minutes.
	/// </summary>
	void saatiyazdir(double sayi)
	{
		
		string saat;
		
		string saniye;
		
		saat=("0"+((sayi-(sayi%60))/60).ToString());
		
		// Both callers pass fark as sayi, so testing fark here matches testing sayi.
		if(fark%60 <10)
		{
			
			saniye="0"+((sayi%60).ToString());
			
			
			
		}
		
		else
		{
			
			saniye=((sayi%60).ToString());
			
			
			
		}
		
		GameObject.Find("textgerisayim").GetComponent<TextMesh>().text = saat+":"+saniye;
		
		
		
	}
}
