using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Handles clicks on the lock covers bk2 to bk16. Each cover's name selects a fixed price, and the
/// level opens only if the saved toplampuan is at least that price. kilitiac then subtracts the
/// price, saves the new total, moves the level button into the cover's place, removes the cover and
/// its label, and marks the level open with the value 2. The remaining locked labels are then
/// updated to the new balance.
/// </summary>
public class kilitac : MonoBehaviour {
	

	static Dictionary<string,int> bp ;

	int toplampuan;




	void  OnMouseEnter()
	{
		transform.localScale=new Vector3(.95f,1.1f,1.1f);
		
		
	}
	
	void  OnMouseExit()
	{
		transform.localScale=new Vector3(.9f,1,1);
		
		
		
		

	}


	
	void OnMouseUp()
	{


		toplampuan=PlayerPrefs.GetInt("toplampuan");
		
		// Prices rise with the level number, from 50 for bk2 to 20000 for bk16. Any other object
		// name matches no case, and nothing happens. For example, with 120 points, clicking bk3
		// leaves 20, while clicking bk4 changes nothing.
		switch(transform.name.ToString())
		{
		case "bk2":
				
			
			if(toplampuan >= 50)
			{
				
				kilitiac(2,50);
				
				
			}
			
			break;
			
		case "bk3":
			
			
			if(toplampuan >= 100)
			{
				
				kilitiac(3,100);
				
				
			}
			
			break;
			
		case "bk4":
			
			if(toplampuan >= 200)
			{
				
				kilitiac(4,200);
				
				
			}
			
			break;
			
		case "bk5":
			
			if(toplampuan >= 400)
			{
				
				kilitiac(5,400);
				
				
			}
			
			break;
			
		case "bk6":
			
			if(toplampuan >= 600)
			{
				
				kilitiac(6,600);
				
				
			}
			
			break;
			
		case "bk7":
			
			
			if(toplampuan >= 1000)
			{
				
				kilitiac(7,1000);
				
				
			}
			
			break;
			
		case "bk8":
			
			if(toplampuan >= 1800)
			{
				
				kilitiac(8,1800);
				
			
			}
			
			break;
			
		case "bk9":
			
			if(toplampuan >= 3000)
			{
				
				kilitiac(9,3000);
				
				
			}
			
			break;
			
		case "bk10":
			
			if(toplampuan >= 4500)
			{
				
				kilitiac(10,4500);
				
				
			}
			
			break;
			
		case "bk11":
			
			
			if(toplampuan >= 6000)
			{
				
				kilitiac(11,6000);
				
				
			}
			
			break;
			
		case "bk12":
			
			if(toplampuan >= 8000)
			{
				
				kilitiac(12,8000);
				

			}
			
			break;
			
		case "bk13":
			
			if(toplampuan >= 10000)
			{
				
				kilitiac(13,10000);
				
				
			}
			
			break;
			
		case "bk14":
			
			if(toplampuan >= 12000)
			{
				
				kilitiac(14,12000);
				
				
			}
			
			break;
			
		case "bk15":
			
			if(toplampuan >= 15000)
			{
				
				kilitiac(15,15000);
				

			}
			
			break;
			
		case "bk16":
			
			if(toplampuan >= 20000)
			{
				
				kilitiac(16,20000);
				
				
			}
			
			break;
			
		}


	}

	/// <summary>
	/// sayi is the level number and sayi2 is its price. OnMouseUp has already checked that the
	/// total covers the price, so the total cannot go below zero here.
	/// </summary>
	void kilitiac(int sayi,int sayi2)
	{
		toplampuan=toplampuan-sayi2;
		
		
		
		
		
		PlayerPrefs.SetInt("toplampuan",toplampuan);
		
		
		
		
		// The button's position is read from the cover before the cover is destroyed.
		GameObject.Find("b"+sayi.ToString()).transform.position=GameObject.Find("bk"+sayi.ToString()).transform.position;
		
		Destroy(GameObject.Find("bk"+sayi.ToString()));
		
		Destroy(GameObject.Find("TextToplampuan"+sayi.ToString()));
		
		
		// Setting the value to 2 makes kilit treat the level as unlocked from now on.
		PlayerPrefs.SetInt("kilit"+sayi.ToString(),2);
		
		
		
		
		
		
		//cüzdandaki bakiyeyi gösteren textin içinedeki rakamın yenilenmesi
		for (int i=2; i<=16;i++)
		{
			
			
			
			// The level just opened now holds 2, so its destroyed label is skipped.
			if(PlayerPrefs.GetInt("kilit"+i.ToString()) == 1)
			{
				
				
				
				GameObject.Find("TextToplampuan"+i.ToString()).GetComponent<TextMesh>().text=toplampuan.ToString();
				
				
				
			}
			
			
		}
	}

}
