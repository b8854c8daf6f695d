/*
 * A hover-scaling close button that, when released, parks the reklamoyunlarim panel off-screen at
 * 1000, 1000, 1000.
 */
using UnityEngine;

public class oyunreklamoyunlarikapat : MonoBehaviour {
	
	
	
	
	
	void OnMouseEnter()
	{
		transform.localScale=new Vector3(.8f,.8f,1f);
		
	}
	
	
	void OnMouseExit()
	{
		
		transform.localScale=new Vector3(.65f,.65f,1f);
	}
	
	
	void OnMouseUp()
	{

		GameObject.Find("reklamoyunlarim").transform.position=new Vector3(1000,1000,1000);


		
	}
}
