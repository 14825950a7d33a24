/*
 * Drives a Scene through Play and checks the one-line status it returns; xUnit builds a new
 * JobTests, and so a new Scene, for each test. Each check treats the expected text as a regular
 * expression wrapped in word boundaries, so "score 5" does not match "score 50".
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests {
	Scene scene = new Scene ();

	void Play (string word, string shows) {
		Assert.Matches ("\\b" + shows + "\\b", scene.Play (word));
	}

	[Fact]
	public void CameraViewsToggleOneAtATime () {
		Play ("CamOne", "camera 1");
		Play ("CamTwo", "camera 2");
		Play ("CamTwo", "camera 0");
	}

	[Fact]
	public void BallIsLaunchedUpwardAndSlowedByWalls () {
		Assert.Equal (new Vector3 (0, -40, 0), Physics.gravity);
		Assert.True (scene.ball.GetComponent<Rigidbody> ().velocity.y >= 0);
		Play ("Floor", "speed 24");
		// "speed 2" does not match "speed 24", but it does match a rounded speed such as "speed
		// 2.4", because the dot ends the word.
		Play ("Wall", "speed 2");
		Play ("Bounce", "speed 24");
	}

	[Fact]
	public void BallColourCyclesAndSecretIsGold () {
		Play ("ChangeColor", "ball White");
		Play ("ChangeColor", "ball Brown");
		Play ("ChangeColor", "ball Black");
		Play ("ChangeColor", "ball Black");
		Play ("Floor", "ball Pink");
		Play ("Secret", "ball Gold");
		Play ("ChangeColor", "ball Pink");
	}

	[Fact]
	public void ScoreCountsAndResetsOutOfRange () {
		Play ("plusFive", "score 5");
		Play ("plusOne", "score 6");
		Play ("minusFive", "score 1");
		Play ("minusOne", "score 0");
		Play ("minusFive", "score -5");
		Play ("clear", "score 0");
		scene.score.score = 999;
		Play ("plusOne", "score 1000");
		Play ("Floor", "score 0");
		scene.score.score = -99;
		Play ("minusOne", "score -100");
		Play ("Floor", "score 0");
	}

	[Fact]
	public void RulesWindowOpensAndCloses () {
		Play ("Open", "rules open");
		Play ("Close", "rules closed");
	}

	[Fact]
	public void LinkOpensTheUrl () {
		StringWriter output = new StringWriter ();
		// This redirects console output so the line that OpenURL prints can be compared with Url.
		// Trim removes the newline that WriteLine adds.
		Console.SetOut (output);
		scene.Play ("OpenLink");
		Assert.Equal (scene.window.Url, output.ToString ().Trim ());
	}
}
