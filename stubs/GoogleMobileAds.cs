// Stand-in for the ad network's SDK: prints which ad unit it shows or hides.
using System;

namespace GoogleMobileAds.Api {

	public class AdSize {
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition { Bottom }

	public class BannerView {
		string adUnitId;
		public BannerView(string adUnitId, AdSize adSize, AdPosition position) { this.adUnitId = adUnitId; }
		public void Show() { Console.WriteLine("Banner shown: " + adUnitId); }
		public void Hide() { Console.WriteLine("Banner hidden: " + adUnitId); }
	}

	public class InterstitialAd {
		string adUnitId;
		public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
		public void Show() { Console.WriteLine("Interstitial shown: " + adUnitId); }
	}
}
