using UnityEngine;

/// <summary>
/// Level 6 selection button.
/// </summary>
public class bolum6 : MonoBehaviour {
	
	/*
	Bölüm seçme sayfasındaki bölümlerden birinin üzerineme mouse u bıraktığımızda transform
	scale komutu aracılığı ile simgelerin büyümesini istiyoruz büyüdükten sonra eski haline geri 
	dönsünler...*/
	void OnMouseEnter(){ 
		transform.localScale = new Vector3 (1f, 1.1f, 1.1f);
		
	}
	
	
	void OnMouseExit(){
		
		transform.localScale = new Vector3 (0.9f, 1f, 1f);
		
	}
	
	
	/*
	Bölümleri seçmek için kullandığımız metottur.
	*/
	void OnMouseUp(){
		
		// Selects the level; setting drm to 250 hands the start of play to simgeleriyerlestir.
		GameObject.Find ("script").GetComponent<simgeleriyerlestir> ().bolumsec=6;
		GameObject.Find ("script").GetComponent<simgeleriyerlestir> ().drm=250;
		
		
	}
	
	
}
