using UnityEngine;
using UnityEngine.UI;

public class PlayScript : MonoBehaviour {

	public string Selected;
	public string localOrVisit;
	public Button[] teamButtons;
	public Sprite[] teamsIcon;
	public Text buttonText;
	public GameObject[] selectionImg;
	public GameObject selObj;
	static int count;
	public int icon;
	public string visiterName = "Daring Dreamers";
	public string localName = "Blue Falcons";
	void Start () {
		// Writes this button's text as the saved name on every load, before any team is picked.
		if (localOrVisit == "Local") {
			Selected = "Blue";
			PlayerPrefs.SetString ("localname", buttonText.text.ToString ());
		} else {
			Selected = "Green";
			PlayerPrefs.SetString ("visitername", buttonText.text.ToString ());
		}
		StartApp.StartAppWrapper.init ();
		StartApp.StartAppWrapper.loadAd ();
	}
	
	public void playMenu()
	{
		PlayerPrefs.SetString (localOrVisit, Selected);
		Application.LoadLevel ("Football_match");
	}
	public void setTeam(string team)
	{
		Selected = team;
		// count is static, so picks on the local and visitor screens add to the same total; the
		// second pick shows an ad and returns to scene 0.
		count++;
		PlayerPrefs.SetInt ("go", 1);
		if(localOrVisit=="Local")
		{
				PlayerPrefs.SetString ("localname", buttonText.text.ToString ());
				PlayerPrefs.SetInt ("iconl", icon);
		}
		else
		{
				PlayerPrefs.SetString ("visitername", buttonText.text.ToString ());
				PlayerPrefs.SetInt ("iconv", icon);
		}
		// The arrays need at least four entries each.
		teamButtons[0].image.sprite = teamsIcon[0];
		teamButtons[1].image.sprite = teamsIcon[1];
		teamButtons[2].image.sprite = teamsIcon[2];
		teamButtons[3].image.sprite = teamsIcon[3];
		selectionImg [0].SetActive (false);
		selectionImg [1].SetActive (false);
		selectionImg [2].SetActive (false);
		selectionImg [3].SetActive (false);
		selObj.SetActive(true);
		PlayerPrefs.SetString (localOrVisit, Selected);
		if (count >= 2) {

			StartApp.StartAppWrapper.showAd ();
			StartApp.StartAppWrapper.loadAd ();
			Application.LoadLevel (0);
			count =0;
		}
	}
}
