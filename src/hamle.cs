/*
 * Records a clicked card's object name on simgeleriyerlestir and sets its drm to 1. This happens
 * only when drm is 0, so clicks made while a move is still being handled are ignored.
 */
using UnityEngine;

public class hamle : MonoBehaviour {



	void OnMouseUp(){
		

		if(GameObject.Find ("script").GetComponent<simgeleriyerlestir> ().drm==0){
		
		GameObject.Find ("script").GetComponent<simgeleriyerlestir> ().tiklananNesne=transform.name;
		
		GameObject.Find ("script").GetComponent<simgeleriyerlestir> ().drm=1;}
	}


}
