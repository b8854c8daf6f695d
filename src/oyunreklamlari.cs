/*
 * On Awake, decides whether the reklamoyunlarim panel stays in view. On the first run it is always
 * moved off-screen and a flag is saved; on later runs it is moved away at random.
 */
using UnityEngine;

public class oyunreklamlari : MonoBehaviour {
	

	void Awake()
	{

		if(!PlayerPrefs.HasKey("oyunreklam"))
		{

			PlayerPrefs.SetInt("oyunreklam",0);

		}
			
	
		//ilk oyuna gira diğerlerine reklamın çıkmasını engelleme
		int deger=PlayerPrefs.GetInt("oyunreklam");

				// A saved value of 0 means the first run, since the missing key was just created
				// as 0.
				switch (deger)
				{
				case 0:
						GameObject.Find("reklamoyunlarim").transform.position=new Vector3(1000,1000,1000);
					
						PlayerPrefs.SetInt("oyunreklam",1);
						
						break;
				

				

				default:

						// The integer Random.Range excludes its upper bound, so eleme is 1 to 7.
						// Values 5 to 7 hide the panel, which happens 3 times in 7.
						int eleme=Random.Range(1,8);

						if(eleme >=5)
						{

							GameObject.Find("reklamoyunlarim").transform.position=new Vector3(1000,1000,1000);


						}

							
						break;


				
						
				}
				








	}
}
