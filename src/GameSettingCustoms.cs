using UnityEngine;

public static class GameSettingCustoms {
	
	public const int REPEAT_RATING = 2; // show Rate panel every X victory
	/// <summary>
	/// A levelIndex at or above this hides the Next Level button.
	/// </summary>
	public const int MAX_LEVEL_INDEX = 3; // max level completed

	// Ads
	public const int ADS_BUFFER_MAX = 10;
	public const int ADS_REPEAT = 2;
}
