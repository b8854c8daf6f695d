// Stand-in for the Google Mobile Ads plug-in, not the plug-in: it loads and shows no ad.
// Show and Hide print that the banner is shown or hidden.
namespace GoogleMobileAds.Api {

	public class AdSize {

		public AdSize(int width, int height)
		{
		}
	}

	public enum AdPosition {
		Bottom
	}

	public class AdRequest {

		public class Builder {

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class BannerView {

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		public void LoadAd(AdRequest request)
		{
		}

		public void Show()
		{
			System.Console.WriteLine("banner shown");
		}

		public void Hide()
		{
			System.Console.WriteLine("banner hidden");
		}
	}
}
