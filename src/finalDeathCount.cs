using UnityEngine;

public class finalDeathCount : MonoBehaviour {

	// Use this for initialization
	void Start () {
		guiText.text = playerMove.score + " times...";
	}
	
	// Update is called once per frame
	void Update () {
		// Re-read every frame because score is a static counter that can change.
		guiText.text = playerMove.score + " times...";
	}

}
