/*
 * Runs a two-step rate prompt kept in PlayerPrefs: ShowRatePanel counts calls and shows the panel
 * once the counter reaches REPEAT_RATING, unless the don't-rate flag is set. Each answer rewires
 * the same two buttons; opening the store sets that flag, while declining resets the counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class Rating : MonoBehaviour
{
    /// <summary>
    /// Set in Start, so it stays null until this component's Start has run.
    /// </summary>
    public static Rating instance;

    public GameObject ratePanel;
    public Text msgText;
    public Button yesButton;
    public Button noButton;

    void Start()
	{
		instance = this;
    }

	// Rating
	public void ShowRatePanel ()
	{
		if ( PlayerPrefs.GetInt("asdsddsddsdadsdsadas123dsavvv") == 1 ){ // User has prefer not to rate
            return;
        }
		
		int repeat = PlayerPrefs.GetInt("asdasdaa123sdd");
		
		// The counter starts at 0, so with REPEAT_RATING 2 calls one and two store 1 and 2 and
		// call three shows the panel, as does every later call until CloseRatePanel resets it.
		if ( repeat < GameSettingCustoms.REPEAT_RATING ) {
			repeat++;
			PlayerPrefs.SetInt("asdasdaa123sdd", repeat);
			return;
		} 

        ratePanel.SetActive(true);
        msgText.text = "Enjoying this game?";

        // Clearing first keeps the previous step's listeners from firing with the new ones.
        ResetButton();
        yesButton.onClick.AddListener(AskRating);
        noButton.onClick.AddListener(AskFeedback);
	}

    public void AskRating()
    {
        msgText.text = "How about rating on the Playstore, then?";
        ResetButton();
        yesButton.onClick.AddListener(OpenPlaystore);
        noButton.onClick.AddListener(CloseRatePanel);
    }

    public void AskFeedback()
    {
        msgText.text = "Would you mind giving us some feedback?";
        ResetButton();
        yesButton.onClick.AddListener(OpenPlaystore);
        noButton.onClick.AddListener(CloseRatePanel);
    }

    void OpenPlaystore()
    {
        ratePanel.SetActive(false);
        PlayerPrefs.SetInt("asdsddsddsdadsdsadas123dsavvv", 1);
        Application.OpenURL("market://details?id="+Application.identifier);
    }

	public void CloseRatePanel ()
	{
        ratePanel.SetActive(false);
        PlayerPrefs.SetInt("asdasdaa123sdd", 0);
    }

    void ResetButton()
    {
        yesButton.onClick.RemoveAllListeners();
        noButton.onClick.RemoveAllListeners();
    }
}
