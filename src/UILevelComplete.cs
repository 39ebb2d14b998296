/*
 * Enabling the level-complete screen hides the next-level button from level index MAX_LEVEL_INDEX
 * up, then shows a banner and the rate prompt.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UILevelComplete : MonoBehaviour {

	public GameObject nextLevelButton;

	public void OnEnable(){
		if ( EnemyWaveSystem.instance.levelIndex >= GameSettingCustoms.MAX_LEVEL_INDEX ) {
			nextLevelButton.SetActive(false);
		} else {
			nextLevelButton.SetActive(true);
		}

		// Show banner
		AdManager.instance.ShowBanner();
		Rating.instance.ShowRatePanel();
	}

	public void NextLevel ()
	{
		AdManager.instance.HideBanner();
		AdManager.instance.ShowInterstitial();

		// Scene names follow levelIndex plus one, so levelIndex 1 loads "Level 2".
		SceneManager.LoadScene("Level " + (EnemyWaveSystem.instance.levelIndex + 1));
	}

}
