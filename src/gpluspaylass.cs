/*
 * A hover-scaling share button that opens a Google+ share URL for the game's store page when
 * released.
 */
using UnityEngine;

public class gpluspaylass : MonoBehaviour {

	void OnMouseEnter(){
		
		
		transform.localScale=new Vector3(.6f,.6f,.6f);
		
		
		
	}
	
	void OnMouseExit(){
		
		transform.localScale=new Vector3(.5f,.5f,.5f);
		
		
		
	}
	

	void OnMouseUp(){

	
	Application.OpenURL ("https://plus.google.com/share?url=https://play.google.com/store/apps/details?id=com.hafizaoyunu.game");
		
	}
	
}
