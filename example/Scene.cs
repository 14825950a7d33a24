// Does Unity's part for the scene, which is not written: builds it, sets the fields, sends the messages.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Scene {
	/// <summary>
	/// Every script shares this one GameObject, so each SendMessage reaches all of them in the
	/// order they were added.
	/// </summary>
	public GameObject game = new GameObject ();
	public CameraScript cameras;
	public RollScript ball;
	public ScoreScript score;
	public WindowScript window;

	/// <summary>
	/// The public fields are set before Start is sent, so any Start method on these components
	/// already sees them assigned.
	/// </summary>
	public Scene () {
		cameras = game.AddComponent<CameraScript> ();
		cameras.cam0 = new Camera ();
		cameras.cam1 = new Camera ();
		cameras.cam2 = new Camera ();
		// Play later reads the ball's speed through GetComponent<Rigidbody>(), which returns the
		// first Rigidbody on game.
		game.AddComponent<Rigidbody> ();
		ball = game.AddComponent<RollScript> ();
		ball.rend = game.AddComponent<MeshRenderer> ();
		ball.speed = 24;
		ball.Pink = new Material { name = "Pink" };
		ball.White = new Material { name = "White" };
		ball.Brown = new Material { name = "Brown" };
		ball.Black = new Material { name = "Black" };
		ball.Gold = new Material { name = "Gold" };
		score = game.AddComponent<ScoreScript> ();
		score.scoreText = new Text ();
		window = game.AddComponent<WindowScript> ();
		window.rulesWindow = new GameObject ();
		// The rules window starts inactive, so Play reports "rules closed" until some message
		// activates it.
		window.rulesWindow.SetActive (false);
		window.Url = "https://example.com";
		game.SendMessage ("Start");
	}

	public string Play (string word) {
		// Wall and Floor become a collision with a new object tagged with the word. Any other word
		// is sent as a method name, and Update follows every word.
		if (word == "Wall" || word == "Floor") {
			GameObject other = new GameObject ();
			other.tag = word;
			game.SendMessage ("OnCollisionEnter", new Collision { gameObject = other });
		} else {
			game.SendMessage (word);
		}
		game.SendMessage ("Update");
		// FindIndex reports the first enabled camera, so with cam0 off and cam1 on this gives
		// "camera 1", and -1 if none is enabled.
		Camera[] cams = { cameras.cam0, cameras.cam1, cameras.cam2 };
		return word + ": camera " + Array.FindIndex (cams, cam => cam.enabled) + ", ball " + ball.rend.material.name
			+ " at speed " + Math.Round (ball.GetComponent<Rigidbody> ().velocity.magnitude, 1)
			+ ", score " + score.scoreText.text + ", rules " + (window.rulesWindow.activeSelf ? "open" : "closed");
	}

	static void Main (string[] args) {
		Scene scene = new Scene ();
		foreach (string word in args) {
			Console.WriteLine (scene.Play (word));
		}
	}
}
