/*
 * Runs an exit confirmation panel: escape toggles exitAlert, and the static isHomepage flag
 * records whether it is showing. UI callbacks quit the app, hide the panel or reopen it. Start
 * sets up the ad SDKs and moves the banner to the top, and opening the panel shows an interstitial
 * ad.
 */
using UnityEngine;

public class ExitMenuSr : MonoBehaviour {
	public GameObject exitAlert;
	public static bool isHomepage;
	public Animator animply;
	int counter;

	private void Start () {
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
		StartApp.StartAppWrapper.removeBanner (StartApp.StartAppWrapper.BannerPosition.BOTTOM);
		StartApp.StartAppWrapper.addBanner (StartApp.StartAppWrapper.BannerType.THREED, StartApp.StartAppWrapper.BannerPosition.TOP);
		HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
	}
	private void Update () {
		// This resets game time to normal on every frame.
		Time.timeScale = 1;
		if (Input.GetKeyUp("escape"))
		{
			// Escape while the panel is hidden shows an ad and opens it, and escape while it is
			// shown closes it; nothing happens if exitAlert is unassigned.
			if (exitAlert != null && !isHomepage)
			{
				StartApp.StartAppWrapper.showAd ();
				StartApp.StartAppWrapper.loadAd ();
				exitAlert.SetActive (true);
				isHomepage = true;
			}
			else if (exitAlert != null && isHomepage)
			{
				exitAlert.SetActive (false);
				isHomepage = false;
			}
		}
	}

	public void exitMenu()
	{
		Application.Quit ();
	}

	public void cancelMenu()
	{
		if (exitAlert != null) {
			exitAlert.SetActive (false);
			isHomepage = false;
		}
	}

	public void backMenu()
	{
		if (exitAlert != null)
		{
			HZInterstitialAd.show ("default");
			exitAlert.SetActive (true);
			isHomepage = true;
		}
	}

}
