/*
 * xUnit tests drive the scripts through the stub Engine: they set static state directly, run
 * frames with Run, post clicks with Click, then check the flags, timeScale, volume, level and
 * prefs. Statics persist from test to test, so the constructor resets timeScale.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, since the scripts share static state.
public class ScriptTests {
	public ScriptTests () {
		Time.timeScale = 1;
	}

	[Fact]
	public void LevelClearedFreezesTwoSecondsAfterTheScoreThenItsButtonsWork () {
		var skin = new GUISkin { customStyles = new[] { new GUIStyle(), new GUIStyle() } };
		var screen = new levelCleared { myScore = 10, gameCleardSkin = skin };
		Engine.Scene = new MonoBehaviour[] { screen };
		GamePlay.score = 11;
		// Score 11 differs from myScore 10, and the test expects no waiting to start in three
		// seconds.
		Engine.Run(3);
		Assert.False(screen.waitMe);
		GamePlay.score = 10;
		// Sixteen frames of 0.125 s cover 2 s; the wait ends on the seventeenth frame, so
		// timeScale is still 1 here.
		Engine.Run(2);
		Assert.Equal(1, Time.timeScale);
		Engine.Run(Engine.Frame);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("true", PlayerPrefs.GetString("level1cleared"));
		AudioListener.volume = 0;
		Application.loadedLevel = 2;
		Engine.Click(300, 400);
		Assert.Equal((1f, 1f, 2), (AudioListener.volume, Time.timeScale, Application.loadedLevel));
		Time.timeScale = 0;
		Engine.Click(900, 400);
		Assert.Equal((1f, 3), (Time.timeScale, Application.loadedLevel));
		Time.timeScale = 0;
		// The test expects the button hit at (300, 400) on a 720-high screen to sit at (300, 300)
		// on a 600-high one; height is restored since Screen is static.
		Screen.height = 600;
		Engine.Click(300, 300);
		Screen.height = 720;
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void TriggerEnterSetsTheFlagAndExitClearsIt () {
		var zone = new triggerEnter();
		zone.SendMessage("OnTriggerEnter");
		Assert.True(triggerEnter.trigerCheck);
		zone.SendMessage("OnTriggerExit");
		Assert.False(triggerEnter.trigerCheck);
	}

	[Fact]
	public void EagleTimersClearTheirAttacksAfterTheirDelays () {
		// The flags start true because the scripts are expected to clear them.
		FPSInputController.attack2 = FPSInputController.attack4 = FPSInputController.attack5 = true;
		Engine.Scene = new MonoBehaviour[] { new triggerEnter3(), new triggerEnterEagle4(), new triggerEnterEagle5() };
		foreach (var zone in Engine.Scene) zone.SendMessage("OnTriggerEnter");
		float ran = 0;
		foreach (var (delay, attack) in new (float, Func<bool>)[] { (2, () => FPSInputController.attack5),
			(4, () => FPSInputController.attack2), (5, () => FPSInputController.attack4) }) {
			// ran holds the seconds already run, e.g. 2.125 after the first check, so this Run
			// covers 4 − 2.125 = 1.875 s, 15 frames, stopping just before the next delay.
			Engine.Run(delay - ran);
			Assert.True(attack());
			Engine.Run(Engine.Frame);
			Assert.False(attack());
			ran = delay + Engine.Frame;
		}
	}

	[Fact]
	public void WaitFunctionWaitsTwoSecondsWhileAttack1IsOn () {
		var log = new StringWriter();
		// The redirect captures what waitFunction prints through Debug.Log.
		Console.SetOut(log);
		FPSInputController.attack1 = true;
		Engine.Scene = new MonoBehaviour[] { new waitFunction() };
		Engine.Run(2);
		Assert.DoesNotContain("After Waiting 2 Seconds", log.ToString());
		Engine.Run(Engine.Frame);
		Assert.Contains("After Waiting 2 Seconds", log.ToString());
	}
}
