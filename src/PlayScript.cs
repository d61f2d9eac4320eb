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
	static int pickedSides;
	public int icon;
	public string visiterName = "Daring Dreamers";
	public string localName = "Blue Falcons";
	void Start () {
		// Keeps the saved colour and name; this button's text is saved as the name only while none is saved.
		if (localOrVisit == "Local") {
			Selected = PlayerPrefs.GetString ("Local", "Blue");
			if (PlayerPrefs.GetString ("localname") == string.Empty)
				PlayerPrefs.SetString ("localname", buttonText.text);
		} else {
			Selected = PlayerPrefs.GetString ("Visit", "Green");
			if (PlayerPrefs.GetString ("visitername") == string.Empty)
				PlayerPrefs.SetString ("visitername", buttonText.text);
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
		// pickedSides is static and holds a bit for each side picked (1 local, 2 visitor); once both
		// sides are picked it shows an ad and returns to scene 0.
		pickedSides |= localOrVisit == "Local" ? 1 : 2;
		PlayerPrefs.SetInt ("go", 1);
		if(localOrVisit=="Local")
		{
				PlayerPrefs.SetString ("localname", buttonText.text);
				PlayerPrefs.SetInt ("iconl", icon);
		}
		else
		{
				PlayerPrefs.SetString ("visitername", buttonText.text);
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
		if (pickedSides == 3) {

			StartApp.StartAppWrapper.showAd ();
			StartApp.StartAppWrapper.loadAd ();
			Application.LoadLevel (0);
			pickedSides =0;
		}
	}
}
