// The start: plays the host's part, with the scene of the scripts and one command a line.
using System;
using System.Linq;
using UnityEngine;

class Program {
	static void Main () {
		var styles = new[] { new GUIStyle(), new GUIStyle() };
		// Engine runs each phase over this array in order, so the behaviours are called in the
		// order listed here.
		Engine.Scene = new MonoBehaviour[] {
			new levelCleared { myScore = 10, levelClear = new Texture(), gameCleardSkin = new GUISkin { customStyles = styles } },
			new triggerEnter(), new triggerEnter3(), new triggerEnterEagle4(), new triggerEnterEagle5(), new waitFunction()
		};
		for (string line; (line = Console.ReadLine()) != null;) {
			// The appended empty word gives one-word commands an empty word[1], so "wait" alone
			// fails in float.Parse and an empty line falls to default; both are caught below.
			var word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries).Append("").ToArray();
			try {
				switch (word[0]) {
				case "score": GamePlay.score = int.Parse(word[1]); break;
				// Only 1, 2, 4 and 5 name fields; "attack 3" makes GetField return null, so
				// SetValue throws and the catch reports it.
				case "attack": typeof(FPSInputController).GetField("attack" + word[1]).SetValue(null, true); break;
				case "enter": case "exit":
					// The type name must match exactly; with no match, First throws
					// InvalidOperationException.
					Engine.Scene.First(b => b.GetType().Name == word[1]).SendMessage(word[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit");
					break;
				case "wait": Engine.Run(float.Parse(word[1])); break;
				case "click": Engine.Click(float.Parse(word[1]), float.Parse(word[2])); break;
				default: throw new FormatException("unknown command");
				}
			} catch (Exception e) {
				// A failed command is reported and the loop goes on.
				Console.WriteLine("? " + line + ": " + e.Message);
			}
			// The state line follows every input line, including failed ones.
			Console.WriteLine($"trigerCheck={triggerEnter.trigerCheck} attack1={FPSInputController.attack1} attack2={FPSInputController.attack2} "
				+ $"attack4={FPSInputController.attack4} attack5={FPSInputController.attack5} timeScale={Time.timeScale} "
				+ $"volume={AudioListener.volume} loadedLevel={Application.loadedLevel} level1cleared={PlayerPrefs.GetString("level1cleared")}");
		}
	}
}
