using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

// The scripts keep static state, so the tests run one at a time, each from a cleared state.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	public JobTests()
	{
		PlayerPrefs.DeleteAll();
		// These flags are static, so a value set by one test would otherwise carry into the next.
		ExitMenuSr.isHomepage = PauseScript.isPauseMenu = PauseScript.issound = PauseScript.isGameOver = false;
		SoundSetting.isSoundOFF = AudioListener.pause = false;
		// The pause test leaves time stopped at 0.
		Time.timeScale = 1;
	}

	static void Load(int level)
	{
		Application.LoadLevel(level);
		// An empty line sets keyUp to an empty name that no key matches; with the scene emptied,
		// Step builds the level, runs Start, then one Update and LateUpdate.
		Program.Step(string.Empty);
	}

	static void Do(params string[] lines)
	{
		foreach (var line in lines)
			Program.Step(line);
	}

	/// <summary>
	/// Six saved values in a fixed order; unsaved keys give "" or 0, so a fresh store reads
	/// ||||0|0.
	/// </summary>
	static string Saved() => string.Join("|", PlayerPrefs.GetString("Local"), PlayerPrefs.GetString("Visit"),
		PlayerPrefs.GetString("localname"), PlayerPrefs.GetString("visitername"), PlayerPrefs.GetInt("iconl"), PlayerPrefs.GetInt("iconv"));

	[Fact]
	public void MainMenuPlaysBacksAndOpensTeams()
	{
		Load(0);
		AudioListener.pause = true;
		Do("Menu playMenu");
		Assert.Equal("Football_match", Application.loadedLevelName);
		Assert.False(AudioListener.pause);
		Assert.Equal("Blue|Green|Putting Pirates|Mighty Midgets|0|0", Saved());

		PlayerPrefs.SetString("Local", "Red");
		// With a saved Local pick and sound off, playMenu is expected to keep both.
		SoundSetting.isSoundOFF = AudioListener.pause = true;
		Do("Menu playMenu");
		Assert.Equal("Red", PlayerPrefs.GetString("Local"));
		Assert.True(AudioListener.pause);

		SoundSetting.isSoundOFF = AudioListener.pause = false;
		Do("escape", "Menu backtoMainMenu");
		Assert.Equal(0, Application.loadedLevel);
		Assert.False(AudioListener.pause || SoundSetting.isSoundOFF || PauseScript.issound);
		Do("Menu TeamMenu");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void ExitPromptOpensClosesAndQuits()
	{
		Load(0);
		Do("escape");
		// Find sees only active objects, so non-null means the prompt is shown.
		Assert.NotNull(GameObject.Find("ExitPrompt"));
		Do("escape");
		Assert.Null(GameObject.Find("ExitPrompt"));
		Do("escape", "Exit cancelMenu");
		Assert.Null(GameObject.Find("ExitPrompt"));
		Assert.False(ExitMenuSr.isHomepage);

		var quit = false;
		Application.quitting += () => quit = true;
		Do("Exit exitMenu");
		Assert.True(quit);
	}

	[Fact]
	public void TeamPicksAreSavedAndThePlayLoadsTheMatch()
	{
		Load(1);
		Do("Visit0 playMenu");
		Assert.Equal("Football_match", Application.loadedLevelName);
		Assert.Equal("Green", PlayerPrefs.GetString("Visit"));

		Load(1);
		// The third word reaches setTeam as its argument; only the picked side's mark should show.
		Do("Local2 setTeam Red");
		Assert.Contains("shown [LocalMark2]", Program.State());
		Do("Visit1 setTeam Yellow");
		Assert.Equal(0, Application.loadedLevel);
		// Names follow the button index: Local2 gives teamNames[2] with icon 2, Visit1 gives
		// teamNames[1] with icon 1.
		Assert.Equal("Red|Yellow|Putting Pirates|Daring Dreamers|2|1", Saved());

		// Reopening the team screen and playing keeps the earlier picks.
		Load(1);
		Do("Visit0 playMenu");
		Assert.Equal("Red|Yellow|Putting Pirates|Daring Dreamers|2|1", Saved());
	}

	[Fact]
	public void PausePromptMutesResumesAndLeaves()
	{
		Load(2);
		Do("escape");
		Assert.Contains("audio paused True | shown [PausePrompt]", Program.State());
		Do("escape");
		Assert.Contains("audio paused False | shown []", Program.State());

		SoundSetting.isSoundOFF = AudioListener.pause = true;
		Do("Match PauseGame", "Match ResumeGame");
		Assert.True(AudioListener.pause && SoundSetting.isSoundOFF);

		Do("Match PauseGame", "Match onAnimationComp");
		// onAnimationComp after a pause is expected to stop time.
		Assert.Equal(0, Time.timeScale);
		Do("Match HomeGame", "Menu playMenu", "escape");
		Assert.True(PauseScript.isPauseMenu);

		Do("Match ResumeGame");
		PauseScript.isGameOver = true;
		Do("escape", "Match PauseGame");
		Assert.False(PauseScript.isPauseMenu);

		// Kept to prove that the restart builds a fresh Match object.
		var match = GameObject.Find("Match");
		Do("Match RestartGame");
		Assert.NotSame(match, GameObject.Find("Match"));
		Assert.Equal(2, Application.loadedLevel);
		Assert.False(PauseScript.isGameOver);
	}

	[Fact]
	public void ScoreboardShowsVisitorsFirst()
	{
		PlayerPrefs.SetString("localname", "Home");
		PlayerPrefs.SetString("visitername", "Away");
		Load(2);
		var game = (InGameState_Script)Object.FindObjectOfType(typeof(InGameState_Script));
		(game.score_local, game.score_visiting) = (3, 1);
		// One frame lets the scripts refresh the texts; score1 and name1 hold the visitors.
		Do(string.Empty);
		Assert.Contains("score 1 Away - 3 Home", Program.State());
	}

	[Fact]
	public void ShieldsShowTheSavedIcons()
	{
		Load(2);
		Assert.EndsWith("shields icon0 icon0", Program.State());
		PlayerPrefs.SetInt("iconl", 2);
		PlayerPrefs.SetInt("iconv", 3);
		// Reloaded because the shields read the icons when the level is built.
		Load(2);
		Assert.EndsWith("shields icon2 icon3", Program.State());
	}
}
