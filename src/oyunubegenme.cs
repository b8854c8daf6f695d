/*
 * A hover-scaling button that opens the game's Google Play page with Application.OpenURL when
 * released.
 */
using UnityEngine;

public class oyunubegenme : MonoBehaviour {
	
	
	
	
	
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
		
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.hafizaoyunu.game");
		
	}
}
