/*
 * Copies both scores and the saved team names into four labels every frame. The score_ fields come
 * from the InGameState_Script found in Start.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreSr : MonoBehaviour {

	InGameState_Script inGame;
	public Text score1;
	public Text score2;
	public Text name1;
	public Text name2;
	void Start()
	{
		inGame = FindObjectOfType (typeof(InGameState_Script)) as InGameState_Script;
	}
	private void LateUpdate()
	{
		// score1 shows the visiting side and score2 the local side.
		score1.text = string.Empty + inGame.score_visiting;
		score2.text = string.Empty + inGame.score_local;
		name1.text = PlayerPrefs.GetString ("visitername");
		name2.text = PlayerPrefs.GetString ("localname");
	}
}
