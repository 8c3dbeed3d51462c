/*
 * Centered button loads the Menu scene and zeroes playerMove's static death count.
 */
using UnityEngine;

public class GameOverScript : MonoBehaviour {
	
	void OnGUI () {
		if (GUI.Button(new Rect(Screen.width/2 - 75,2 * Screen.height/3 - 30, 150, 60), "Back to Main Menu")) {
			Application.LoadLevel("Menu");
			playerMove.score = 0;
		}
	}
}
