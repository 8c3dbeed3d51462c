/*
 * Draws a 100 by 50 Quit button in the top-right corner.
 */
using UnityEngine;

public class exitScript : MonoBehaviour {
	void OnGUI () {
		if (GUI.Button(new Rect(Screen.width-100, 0, 100, 50), "Quit Game")) {
			Debug.Log("Quit");
			Application.Quit();
		}
	}
}
