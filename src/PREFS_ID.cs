/*
 * Holds PlayerPrefs key strings for level progress, rating state and ad counters; Rating.cs
 * repeats the two rating keys as literals, so both must change together.
 */
using UnityEngine;

public static class PREFS_ID {

	public const string LEVEL_PROGRESS = "Saas123asddve";
	// rating
	public const string ID_REPEAT_GAMEPLAY_RATING = "asdasdaa123sdd";
	public const string ID_DONT_RATE = "asdsddsddsdadsdsadas123dsavvv";
	// Ads
	public const string CURRENT_ADS_BUFFER = "bfkds123asdfajsdfsfsbjfshkd";
	public const string CURRENT_ADS_REPEAT_ON_BUFFER = "a1asfd23ssdfsdffsfd";
}
