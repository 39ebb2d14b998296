/*
 * Wraps one bottom banner and one interstitial ad, which other scripts reach through the static
 * instance that Start sets.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdManager : MonoBehaviour {

	public static AdManager instance;

	BannerView bannerView;
	InterstitialAd interstitial;

	void Start () {
		instance = this;
		bannerView = new BannerView(ADS_ID.BANNER, AdSize.Banner, AdPosition.Bottom);
		interstitial = new InterstitialAd(ADS_ID.INTER);
	}

	/// <summary>
	/// Needs Start first, which creates bannerView.
	/// </summary>
	public void ShowBanner () {
		bannerView.Show();
	}

	public void HideBanner () {
		bannerView.Hide();
	}

	public void ShowInterstitial () {
		interstitial.Show();
	}
}
