/*
 * Holds fixed text as compile-time constants: one store URL, two character names and four boss
 * names, with no logic of its own.
 */
using UnityEngine;

public static class IMPORTANT_STRINGS {

	// URL
	public const string MORE = "https://play.google.com/store/apps/developer?id=ExampleStudio";

	// Name
	public const string CHARNAME1 = "Captain America";
	public const string CHARNAME2 = "Iron Man";

	// Boss name
	public const string BOSS_NAME1 = "Ebony Maw";
	public const string BOSS_NAME2 = "Proxima Midnight";
	public const string BOSS_NAME3 = "Corvus Glaive";
	public const string BOSS_NAME4 = "Thanos";
}
