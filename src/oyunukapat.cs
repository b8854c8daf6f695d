/*
 * An exit button. On release it moves the level list bolumler off-screen and then picks one of
 * three outcomes at random: show the rating panel, show the other-games panel, or quit the
 * application.
 */
using UnityEngine;

public class oyunukapat : MonoBehaviour {



	void OnMouseEnter()
	{
		transform.localScale=new Vector3(.8f,.8f,.8f);
		
	}
	
	
	void OnMouseExit()
	{
		
		transform.localScale=new Vector3(.7f,.7f,.7f);
	}
	
	
	void OnMouseUp()
	{
		
		GameObject.Find("bolumler").transform.position=new Vector3(1000,1000,1000);


		// The integer Random.Range excludes 12, so deger is 1 to 11. Values 1 to 3 show the rating
		// panel, 4 to 6 show the other-games panel, and 7 to 11 quit. Quitting is therefore chosen
		// 5 times in 11.
		int deger=UnityEngine.Random.Range(1,12);
		
		switch (deger)
		{
	
		case 1:

			// Both panels are brought into view at the same position, -1.53, 0.87, -5.
			GameObject.Find("hafizagoogleplaybegenme").transform.position=new Vector3(-1.53f,.87f,-5);

			break;
			
		case 2:

			GameObject.Find("hafizagoogleplaybegenme").transform.position=new Vector3(-1.53f,.87f,-5);

			break;
			
		case 3:

			GameObject.Find("hafizagoogleplaybegenme").transform.position=new Vector3(-1.53f,.87f,-5);

			break;
			
		case 4:

			GameObject.Find("reklamoyunlarimexit").transform.position=new Vector3(-1.53f,.87f,-5);
			
			break;
		case 5:
			
			GameObject.Find("reklamoyunlarimexit").transform.position=new Vector3(-1.53f,.87f,-5);
			
			break;
		case 6:

			GameObject.Find("reklamoyunlarimexit").transform.position=new Vector3(-1.53f,.87f,-5);
			
			break;
		case 7:
			
			Application.Quit();
			
			break;
		case 8:
			
			Application.Quit();
			
			break;
		case 9:
			
			Application.Quit();
			
			break;
		case 10:

			Application.Quit();

			break;
		case 11:
			
			Application.Quit();
			
			break;
			
			
			
		default:
			
			Application.Quit();
			
			break;
			
		}





		
	}
}
