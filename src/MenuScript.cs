/*
 * Draws an 84 by 20 start button, centered horizontally, that loads Level0.
 */
using UnityEngine;

public class MenuScript : MonoBehaviour {
	
	void OnGUI () {
		Rect start = new Rect(Screen.width/2 - 42, 2 * Screen.height/3 - 10, 84, 20);

		if (GUI.Button(start, "Start!")) {
			Application.LoadLevel("Level0");
		}
	}
}
