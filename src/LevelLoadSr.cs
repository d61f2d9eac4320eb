/*
 * Holds menu button callbacks that load scenes. playMenu and backtoMainMenu show an ad first. They
 * also clear the static flags that ExitMenuSr and PauseScript share, so the next scene starts with
 * no panel marked open.
 */
using UnityEngine;

public class LevelLoadSr : MonoBehaviour {
	private void Start () {
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
	}
	public void playMenu()
	{
		StartApp.StartAppWrapper.showAd ();
		StartApp.StartAppWrapper.loadAd ();
		if (!SoundSetting.isSoundOFF) {
			AudioListener.pause = false;
		}
		Time.timeScale = 1;
		ExitMenuSr.isHomepage = false;
		PauseScript.isGameOver = false;
		// Team colours and names get defaults only while nothing is saved, which keeps earlier
		// picks; ScoreSr shows the two name keys.
		if (PlayerPrefs.GetString ("Local") == string.Empty) {
			PlayerPrefs.SetString ("Local", "Blue");
		}
		if (PlayerPrefs.GetString ("Visit") == string.Empty) {
			PlayerPrefs.SetString ("Visit", "Green");
		}
		if (PlayerPrefs.GetString ("localname") == string.Empty) {
			PlayerPrefs.SetString ("localname", "Putting Pirates");
		}
		if (PlayerPrefs.GetString ("visitername") == string.Empty) {
			PlayerPrefs.SetString ("visitername", "Mighty Midgets");
		}
		Application.LoadLevel ("Football_match");
	}

	public void backtoMainMenu()
	{
		StartApp.StartAppWrapper.showAd ();
		StartApp.StartAppWrapper.loadAd ();
		// Audio is unpaused only when the pause menu muted it, so a mute the player set stays on.
		if (PauseScript.issound) {
			AudioListener.pause = false;
			SoundSetting.isSoundOFF = false;
			PauseScript.issound = false;
		}
		ExitMenuSr.isHomepage = false;
		PauseScript.isPauseMenu = false;
		Application.LoadLevel (0);
	}

	public void TeamMenu()
	{
		Application.LoadLevel(1);
	}
}
