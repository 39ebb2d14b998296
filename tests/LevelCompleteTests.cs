using System;
using System.IO;
using UnityEngine;
using Xunit;

// One scene at a time: the scripts share their static instances, so these tests run in one class.
public class LevelCompleteTests {
	StringWriter output = new StringWriter();
	UILevelComplete levelComplete = new UILevelComplete { nextLevelButton = new GameObject() };

	void LoadLevel(int levelIndex) {
		new EnemyWaveSystem { levelIndex = levelIndex }.SendMessage("Start");
		new AdManager().SendMessage("Start");
		Console.SetOut(output);
	}

	[Theory]
	[InlineData(GameSettingCustoms.MAX_LEVEL_INDEX - 1, true)]
	[InlineData(GameSettingCustoms.MAX_LEVEL_INDEX, false)]
	public void LevelCompleteShowsNextLevelBelowTheLastLevelAndTheBanner(int levelIndex, bool nextLevelShown) {
		LoadLevel(levelIndex);
		levelComplete.OnEnable();
		Assert.Equal(nextLevelShown, levelComplete.nextLevelButton.activeSelf);
		Assert.Equal("Banner shown: " + ADS_ID.BANNER + "\n", output.ToString());
	}

	[Fact]
	public void NextLevelHidesTheBannerShowsTheInterstitialAndLoadsTheNextLevel() {
		LoadLevel(2);
		levelComplete.NextLevel();
		Assert.Equal("Banner hidden: " + ADS_ID.BANNER + "\nInterstitial shown: " + ADS_ID.INTER + "\nLoad scene: Level 3\n", output.ToString());
	}
}
