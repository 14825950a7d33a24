/*
 * Holds a score that public methods adjust. Update shows it in the text each frame, then resets it
 * to zero once it reaches 1000 or falls to -100.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreScript : MonoBehaviour {

	public int score;
	public Text scoreText;
	// Use this for initialization
	void Start () {
		score = 0;
	}
	
	// Update is called once per frame
	void Update () {
		scoreText.text = score.ToString ();
		if (score >= 1000 || score <= -100) {
			score = 0;
		}
	}

	public void plusOne () {
		score ++;
	}

	public void plusFive () {
		score += 5;
	}

	public void minusOne () {
		score --;
	}

	public void minusFive () {
		score -= 5;
	}

	public void clear () {
		score = 0;
	}
}
