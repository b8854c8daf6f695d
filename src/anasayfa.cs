/*
 * Acts as the home button on the end-of-round screen, growing while hovered. On release it hides
 * the banner ad through reklam, refreshes the price labels of still-locked levels with the stored
 * total score, and then switches to the level-select screen. The switch moves the camera and hides
 * the in-game score panel, the timer, and the home, retry and sound buttons.
 */
using UnityEngine;

public class anasayfa : MonoBehaviour {


	void OnMouseEnter()
	{
		// The hover scale is a little larger than the resting scale of 5 by 3 by 1 that
		// OnMouseExit restores.
		transform.localScale=new Vector3(5.3f,3.3f,1.1f);
	}



	void OnMouseExit()
	{
		transform.localScale=new Vector3(5f,3f,1f);
	}


	
	void OnMouseUp()
	{

		// A value of 0 makes reklam's Update hide the banner on its next frame and then park the
		// value at 2500, so the hide happens once.
		GameObject.Find("script").GetComponent<reklam>().reklam1=0;


		int toplampuan;

		toplampuan=PlayerPrefs.GetInt("toplampuan");

		for (int i=2; i<=16;i++)
		{
		
			
			// Only levels whose kilit key is 1 still have a TextToplampuan label, because unlocked
			// levels lose it in kilit and kilitac, so this check keeps the loop off destroyed
			// labels.
			if(PlayerPrefs.GetInt("kilit"+i.ToString()) == 1)
			{
				
				
				
				GameObject.Find("TextToplampuan"+i.ToString()).GetComponent<TextMesh>().text=toplampuan.ToString();
				
				
				
			}
			
		}




		bolumleriSecEkrani();
		
	}
	
	


	//**********************************************************
	//| Bölüm seçeneklerini oluşturan sayfayı aktif etme işlemi|
	//**********************************************************
	
	void  bolumleriSecEkrani()
	{
		
		// This camera position frames the level-select screen.
		GameObject.Find("Main Camera").transform.position=new Vector3(0f,1,-10);
		//panel
		GameObject.Find("puansimge").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("puansimge1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("puansimge2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("puansimge3").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("textpuan2").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("textpuan3").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("textgerisayim").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("textpuan").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find("ustzemin").GetComponent<MeshRenderer>().enabled=false;
		
		
		
		//animasyon ekaranındaki checko menüye dön butonu bu satırlarla pasifleştiriliyor
		GameObject.Find("anasayfa").GetComponent<MeshRenderer>().enabled = false;
		GameObject.Find("tekrar").GetComponent<MeshRenderer>().enabled = false;
		// The colliders are disabled as well as the renderers, so the hidden buttons cannot be
		// clicked.
		GameObject.Find("anasayfa").transform.GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("tekrar").transform.GetComponent<BoxCollider>().enabled=false;
		
		//ses kontrolü butonu 
		GameObject.Find("seskontrol").GetComponent<MeshRenderer>().enabled=false;
		// The sound button is hidden and made unclickable in the same way.
		GameObject.Find("seskontrol").transform.GetComponent<BoxCollider>().enabled=false;
		
	}
	
}
