using UnityEngine;

public class scoreCount : MonoBehaviour {

	// Use this for initialization
	void Start () {
		guiText.text = "Deaths: " + playerMove.score;
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed every frame to follow the shared static death count.
		guiText.text = "Deaths: " + playerMove.score;
	}

}
