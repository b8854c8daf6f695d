/*
 * A hover-scaling button that calls Application.Quit when released.
 */
using UnityEngine;

public class kapatson : MonoBehaviour {
	
	
	
	
	
	void OnMouseEnter()
	{
		transform.localScale=new Vector3(1f,1f,1f);
		
	}
	
	
	void OnMouseExit()
	{
		
		transform.localScale=new Vector3(.9f,.9f,.9f);
	}
	
	
	void OnMouseUp()
	{
		
		Application.Quit();
		
	}
}
