/*
 * Runs the in-match pause panel and game-over panel. Escape or PauseGame opens pauseAlert and
 * mutes audio, and escape again or ResumeGame closes it. The static isPauseMenu flag tells escape
 * which way to toggle, and isGameOver blocks pausing. The static issound flag records that this
 * script did the muting, so only that mute is undone. HomeGame and RestartGame clear the flags
 * before loading scene 0 or scene 2.
 */
using UnityEngine;

public class PauseScript : MonoBehaviour {
	public GameObject pauseAlert;
	public GameObject goverAlert;
	public static bool isGameOver;
	public static bool isPauseMenu;
	public static bool issound;
	private void Start () {
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	}
	private void Update () {
		if (Input.GetKeyUp("escape"))
		{
			// Opening is refused after game over, but the branch below still lets escape close a
			// menu that is open.
			if (pauseAlert != null && !isPauseMenu && !isGameOver)
			{ 
				HZInterstitialAd.show ("default");
				pauseAlert.SetActive (true);
				isPauseMenu = true;
				// If the player had already muted, issound stays false and resuming leaves the
				// audio off.
				if (!SoundSetting.isSoundOFF) {
					AudioListener.pause = true;
					SoundSetting.isSoundOFF = true;
					issound = true;
				}
			}
			else if (pauseAlert != null && isPauseMenu) 
			{
				pauseAlert.SetActive (false);
				isPauseMenu = false;
				if (issound) {
					AudioListener.pause = false;
					SoundSetting.isSoundOFF = false;
					issound = false;
				}
				Time.timeScale = 1;
			}
		}
	}

	public void PauseGame()
	{
		if (pauseAlert != null && !isGameOver)
		{
			StartApp.StartAppWrapper.showAd ();
			StartApp.StartAppWrapper.loadAd ();
			Time.timeScale = 1;
			pauseAlert.SetActive (true);
			isPauseMenu = true;
			if (!SoundSetting.isSoundOFF) {
				AudioListener.pause = true;
				SoundSetting.isSoundOFF = true;
				issound = true;
			}
		}
	}

	public void ResumeGame()
	{
		isPauseMenu = false;
		if (issound)
		{
			AudioListener.pause = false;
			SoundSetting.isSoundOFF = false;
			issound = false;
		}
		Time.timeScale = 1;
		if (pauseAlert != null)
		{
			pauseAlert.SetActive (false);
		}
	}

	public void HomeGame()
	{
		Time.timeScale = 1;
		if (issound)
		{
			AudioListener.pause = false;
			SoundSetting.isSoundOFF = false;
			issound = false;
		}
		if (pauseAlert != null)
		{
			pauseAlert.SetActive (false);
		}
		if (goverAlert != null)
		{
			goverAlert.SetActive (false);
		}
		isGameOver = false;
		isPauseMenu = false;
		Application.LoadLevel (0);
	}

	/// <summary>
	/// Scaled time stops here, and RestartGame and HomeGame set it back to 1 before they load.
	/// </summary>
	public void onAnimationComp()
	{
		Time.timeScale = 0;
	}

	public void RestartGame()
	{
		Time.timeScale = 1;
		if (goverAlert != null)
		{
			goverAlert.SetActive (false);
		}
		if (issound)
		{
			AudioListener.pause = false;
			SoundSetting.isSoundOFF = false;
			issound = false;
		}
		isGameOver = false;
		Application.LoadLevel (2);
	}
}
