/*
 * Shows the public highScore on this object's Text component, rewritten every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetText : MonoBehaviour {

	public int highScore;
	
	private Text myText;

	void Start () {
		// Unity calls Start before the first Update, so myText is set before use.
		myText = GetComponent<Text> ();
	}
	
	void Update () {
		myText.text = "high score " + highScore.ToString();
	}
}
