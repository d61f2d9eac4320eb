// The start: a console program that plays Unity's part. It builds each scene's objects as Unity's
// inspector would set them, runs a frame after each line of input and prints the state.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Program
{
	static readonly string[] teamNames = { "Blue Falcons", "Daring Dreamers", "Putting Pirates", "Mighty Midgets" };
	// The prompts and selection marks of the scene, shown or not.
	static readonly List<GameObject> prompts = new List<GameObject>();

	public static void Main()
	{
		var quit = false;
		Application.quitting += () => quit = true;
		string line = string.Empty;
		while (!quit && line != null)
		{
			Step(line);
			Console.WriteLine(State());
			line = Console.ReadLine();
		}
	}

	// "escape" releases that key for one frame; "<object> <method> [argument]" presses a button. Then the
	// scene that a LoadLevel asked for is built and one frame runs.
	public static void Step(string line)
	{
		var words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length < 2)
			Input.keyUp = line.Trim();
		else
			GameObject.Find(words[0])?.SendMessage(words[1], words.Length > 2 ? words[2] : null);
		if (Object.FindObjectsOfType(typeof(GameObject)).Length == 0)
			Build(Application.loadedLevel);
		Run("Update");
		Run("LateUpdate");
		Input.keyUp = null;
	}

	static void Run(string method)
	{
		foreach (GameObject o in Object.FindObjectsOfType(typeof(GameObject)))
			o.SendMessage(method);
	}

	static void Build(int level)
	{
		prompts.Clear();
		new GameObject("Menu").AddComponent<LevelLoadSr>();
		if (level == 0)
			new GameObject("Exit").AddComponent<ExitMenuSr>().exitAlert = Hidden("ExitPrompt");
		else if (level == 1)
		{
			foreach (var side in new[] { "Local", "Visit" })
			{
				var buttons = new[] { new Button(), new Button(), new Button(), new Button() };
				var marks = Enumerable.Range(0, 4).Select(i => Hidden(side + "Mark" + i)).ToArray();
				var icons = Icons();
				for (int i = 0; i < 4; i++)
				{
					var team = new GameObject(side + i).AddComponent<PlayScript>();
					team.localOrVisit = side;
					team.icon = i;
					team.buttonText = new Text { text = teamNames[i] };
					team.teamButtons = buttons;
					team.teamsIcon = icons;
					team.selectionImg = marks;
					team.selObj = marks[i];
				}
			}
		}
		else
		{
			var match = new GameObject("Match");
			var pause = match.AddComponent<PauseScript>();
			pause.pauseAlert = Hidden("PausePrompt");
			pause.goverAlert = Hidden("GameOverPrompt");
			match.AddComponent<InGameState_Script>();
			var score = match.AddComponent<ScoreSr>();
			(score.score1, score.name1, score.score2, score.name2) = (new Text(), new Text(), new Text(), new Text());
			foreach (var side in new[] { "Local", "Visit" })
			{
				var shield = new GameObject(side + "Shield").AddComponent<SetShield>();
				shield.localOrVisiting = side;
				shield.icon = new Image();
				shield.iconsImg = Icons();
			}
		}
		Run("Start");
	}

	static GameObject Hidden(string name)
	{
		var prompt = new GameObject(name);
		prompt.SetActive(false);
		prompts.Add(prompt);
		return prompt;
	}

	// Blank placeholders for the team icons.
	static Sprite[] Icons() => Enumerable.Range(0, 4).Select(i => new Sprite { name = "icon" + i }).ToArray();

	public static string State()
	{
		var state = $"scene {Application.loadedLevel} {Application.loadedLevelName} | timeScale {Time.timeScale} | audio paused {AudioListener.pause}"
			+ $" | shown [{string.Join(" ", prompts.Where(o => o.activeSelf).Select(o => o.name))}] | "
			+ string.Join(" ", new[] { "Local", "Visit", "localname", "visitername" }.Select(key => $"{key}='{PlayerPrefs.GetString(key)}'"))
			+ $" iconl={PlayerPrefs.GetInt("iconl")} iconv={PlayerPrefs.GetInt("iconv")}";
		if (Object.FindObjectOfType(typeof(ScoreSr)) is ScoreSr score)
			state += $" | score {score.score1.text} {score.name1.text} - {score.score2.text} {score.name2.text} | shields "
				+ string.Join(" ", Object.FindObjectsOfType(typeof(SetShield)).Select(shield => ((SetShield)shield).icon.sprite.name));
		return state;
	}
}
