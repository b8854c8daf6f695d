/*
 * Shows a Google Mobile Ads banner at the bottom of the screen. Start creates and loads it. Update
 * then acts on reklam1, which other scripts set: 0 hides the banner and 1 shows it. After acting,
 * it parks the value at 2500 or 3500 so each request runs only once.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class reklam : MonoBehaviour {
	


	public int reklam1;

	private BannerView bannerView;


	void Start () 
	{


		// Starting at 0 makes the first Update hide the banner that was just requested.
		reklam1 = 0;

		RequestBanner();

	}
	
	// Update is called once per frame
	void Update () 
	{

		switch (reklam1) 
		{
		case 0:

				bannerView.Hide();
					
				reklam1 = 2500;
				
				break;
			
		case 1:

			bannerView.Show();

				reklam1 = 3500;
				
				break;
			

		}


	
	}
	
	



	private void RequestBanner()
	{
		string adUnitId = "YOUR_ADMOB_BANNER_AD_UNIT_ID";
		
		// The banner uses a custom 585 by 45 size rather than a standard one.
		AdSize size = new AdSize(585,45);
		
		bannerView = new BannerView(adUnitId, size,AdPosition.Bottom);
		
		AdRequest request = new AdRequest.Builder().Build();
		
		bannerView.LoadAd(request);
	}
}
