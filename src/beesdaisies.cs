/*
 * A hover-scaling button that opens a fixed Google Play store page with Application.OpenURL when
 * released.
 */
using UnityEngine;

public class beesdaisies : MonoBehaviour {

	void OnMouseEnter(){
				
		transform.localScale = new Vector3 (1.7f, 1.55f, 1f);		
	}

	void OnMouseExit(){
		
		transform.localScale = new Vector3 (1.5f, 1.5f, 1f);		
	}

	void OnMouseUp(){
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.bees.daisies");
		
		
	}

}
