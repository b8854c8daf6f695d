/*
 * Manages level locks for levels 2 to 16 with PlayerPrefs keys kilit2 to kilit16, where a value of
 * 1 means locked. Awake creates a missing score or lock key with its default, then places lock
 * covers over locked levels and removes covers and labels from unlocked ones. After gerisayim sets
 * drm to 1, Update rewrites the locked levels' labels with the saved total once.
 */
using UnityEngine;

public class kilit : MonoBehaviour {


	public int drm;

	int toplampuan;


	void Awake()
	{

		if(!PlayerPrefs.HasKey("toplampuan"))
		{
			
			PlayerPrefs.SetInt("toplampuan",0);
			
		}
		

		toplampuan=PlayerPrefs.GetInt("toplampuan");
		
		for (int i=2; i<=16;i++)
		{
			
			
			
			// All fifteen labels are written before any lock check, so each TextToplampuan object
			// must still exist when Awake runs.
			GameObject.Find("TextToplampuan"+i.ToString()).GetComponent<TextMesh>().text=toplampuan.ToString();
			
			
		}


		for (int i=2; i<=16;i++)
		{
		

		// Levels with no saved key start locked; an existing key is never overwritten.
		if(!PlayerPrefs.HasKey("kilit"+i.ToString()))
		{
			
			PlayerPrefs.SetInt("kilit"+i.ToString(),1);

		
		}


		}
		

		for (int i=2; i<=16;i++)
		{
			
			
			if(PlayerPrefs.GetInt("kilit"+i.ToString()) == 1)
			{

				
			// The cover bk takes the level button's place, and the button b is parked far
			// off-screen at 1000, 1000, 1000 until kilitac brings it back.
			GameObject.Find("bk"+i.ToString()).transform.position=GameObject.Find("b"+i.ToString()).transform.position;
			
			GameObject.Find("b"+i.ToString()).transform.position=new Vector3(1000,1000,1000);
			
	
			}

			else 
			{
				// Any value other than 1 counts as unlocked, and the level loses its price label
				// and cover.
				Destroy(GameObject.Find("TextToplampuan"+i.ToString()));
				
				Destroy(GameObject.Find("bk"+i.ToString()));

			}

		}



	}

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
				switch (drm) 
		{
			
		case 1:


		toplampuan=PlayerPrefs.GetInt("toplampuan");
		
		for (int i=2; i<=16;i++)
		{
			
			
			if(PlayerPrefs.GetInt("kilit"+i.ToString()) == 1)
			{
				
				
				
				GameObject.Find("TextToplampuan"+i.ToString()).GetComponent<TextMesh>().text=toplampuan.ToString();
				
				
				
			}
			
		}


			// Raising drm to 2 leaves the switch idle, so the refresh runs once per request.
			drm++;
			
			break;
			
		}

	
	
	}
}
