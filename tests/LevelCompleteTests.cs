/*
 * Drives the level-complete screen and rating panel the way one scene would. LoadLevel starts the
 * scripts so their static instances point at this scene's objects, zeroes the saved counters, then
 * captures console output, so assertions see only lines printed by the test's own calls. The ad
 * and engine classes print each action, which the tests compare word for word.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One scene at a time: the scripts share their static instances, so these tests run in one class.
public class LevelCompleteTests {
	StringWriter output = new StringWriter();
	UILevelComplete levelComplete = new UILevelComplete { nextLevelButton = new GameObject() };
	Rating rating = new Rating { ratePanel = new GameObject(), msgText = new Text(), yesButton = new Button(), noButton = new Button() };

	void LoadLevel(int levelIndex) {
		new EnemyWaveSystem { levelIndex = levelIndex }.SendMessage("Start");
		new AdManager().SendMessage("Start");
		rating.SendMessage("Start");
		// A new install: nothing saved yet.
		PlayerPrefs.SetInt(PREFS_ID.ID_DONT_RATE, 0);
		PlayerPrefs.SetInt(PREFS_ID.ID_REPEAT_GAMEPLAY_RATING, 0);
		// Set last, so anything printed while loading stays out of the captured text.
		Console.SetOut(output);
	}

	void Win(int times) {
		for (int win = 0; win < times; win++) levelComplete.OnEnable();
	}

	[Theory]
	[InlineData(GameSettingCustoms.MAX_LEVEL_INDEX - 1, true)]
	[InlineData(GameSettingCustoms.MAX_LEVEL_INDEX, false)]
	public void LevelCompleteShowsNextLevelBelowTheLastLevelAndTheBanner(int levelIndex, bool nextLevelShown) {
		LoadLevel(levelIndex);
		levelComplete.OnEnable();
		Assert.Equal(nextLevelShown, levelComplete.nextLevelButton.activeSelf);
		// Exact match: this first win prints the banner line and nothing more.
		Assert.Equal("Banner shown: " + ADS_ID.BANNER + "\n", output.ToString());
	}

	[Fact]
	public void NextLevelHidesTheBannerShowsTheInterstitialAndLoadsTheNextLevel() {
		LoadLevel(2);
		levelComplete.NextLevel();
		// Expected order: banner off, interstitial, then scene "Level 3" for levelIndex 2.
		Assert.Equal("Banner hidden: " + ADS_ID.BANNER + "\nInterstitial shown: " + ADS_ID.INTER + "\nLoad scene: Level 3\n", output.ToString());
	}

	[Fact]
	public void TheThirdWinAsksForARatingAndYesThenYesOpensTheStoreForGood() {
		LoadLevel(1);
		Win(2);
		Assert.False(rating.ratePanel.activeSelf);
		// Wins one and two leave the panel hidden; the third shows it.
		Win(1);
		Assert.True(rating.ratePanel.activeSelf);
		Assert.Equal("Enjoying this game?", rating.msgText.text);
		rating.yesButton.onClick.Invoke();
		rating.yesButton.onClick.Invoke();
		Assert.Contains("Open URL: market://details?id=" + Application.identifier + "\n", output.ToString());
		Assert.False(rating.ratePanel.activeSelf);
		Win(3);
		Assert.False(rating.ratePanel.activeSelf);
	}

	[Fact]
	public void NoThenNoClosesThePanelAndCountsTheWinsAgainFromZero() {
		LoadLevel(1);
		Win(3);
		rating.noButton.onClick.Invoke();
		Assert.Equal("Would you mind giving us some feedback?", rating.msgText.text);
		rating.noButton.onClick.Invoke();
		Assert.False(rating.ratePanel.activeSelf);
		// The saved win count returns to zero, so counting starts over.
		Assert.Equal(0, PlayerPrefs.GetInt(PREFS_ID.ID_REPEAT_GAMEPLAY_RATING));
	}
}
