/*
 * A share button that grows while hovered and, on release, opens the Facebook sharer page in the
 * browser for the game's store link.
 */
using UnityEngine;

public class facebookpaylass : MonoBehaviour {

	private string AppId = "YOUR_FACEBOOK_APP_ID";
	private string Link  = "https://play.google.com/store/apps/details?id=com.hafizaoyunu.game";
	private string picture  = "https://i.hizliresim.com/V0dVPV.png";
	private string caption  = "Hafıza Oyunu";
	private string description  = "Çocuklar ve yetişkinler için hafıza oyunu";	

	void OnMouseEnter(){
		
		
		transform.localScale=new Vector3(.6f,.6f,.6f);
		
		
		
	}
	
	void OnMouseExit(){
		
		transform.localScale=new Vector3(.5f,.5f,.5f);
		
		
		
	}
	
	
	void OnMouseUp(){
		
		// Link is escaped with EscapeUriString and appended as the u parameter of the sharer URL.
		string fburl = "https://www.facebook.com/sharer/sharer.php?u=" +
			System.Uri.EscapeUriString (Link);
		Application.OpenURL (fburl);
		
		
	}


}
