/*
 * Holds the AdMob application ID and banner, interstitial and video unit IDs as constants.
 */
using UnityEngine;

// Admob ID
public static class ADS_ID {
	
	public const string APP_ID = "YOUR_ADMOB_APP_ID";
	public const string BANNER = "YOUR_ADMOB_BANNER_UNIT_ID";
	public const string INTER = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
	public const string VIDEO = "YOUR_ADMOB_VIDEO_UNIT_ID";
}
