// Plays the engine's part for one level scene: builds its objects, calls their Start,
// then taps as the command line says: the levelIndex, then win, yes, no or next.
using System;
using UnityEngine;
using UnityEngine.UI;

EnemyWaveSystem enemyWaveSystem = new EnemyWaveSystem { levelIndex = int.Parse(args[0]) };
AdManager adManager = new AdManager();
Rating rating = new Rating { ratePanel = new GameObject(), msgText = new Text(), yesButton = new Button(), noButton = new Button() };
UILevelComplete levelComplete = new UILevelComplete { nextLevelButton = new GameObject() };
enemyWaveSystem.SendMessage("Start");
adManager.SendMessage("Start");
rating.SendMessage("Start");

foreach (string tap in args[1..]) {
	// A tap on a hidden button does nothing.
	if (tap == "win") {
		levelComplete.OnEnable();
	} else if (tap == "yes" && rating.ratePanel.activeSelf) {
		rating.yesButton.onClick.Invoke();
	} else if (tap == "no" && rating.ratePanel.activeSelf) {
		rating.noButton.onClick.Invoke();
	} else if (tap == "next" && levelComplete.nextLevelButton.activeSelf) {
		levelComplete.NextLevel();
	}
	Console.WriteLine(tap + ": Next Level " + (levelComplete.nextLevelButton.activeSelf ? "shown" : "hidden")
		+ ", rate panel " + (rating.ratePanel.activeSelf ? "shown: " + rating.msgText.text : "hidden"));
}
