using UnityEngine;

public class rotateScript : MonoBehaviour {
	public float rotateSpeed = 2f;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Rotation is in degrees per second around z, frame-rate independent.
		transform.Rotate(new Vector3(0, 0, rotateSpeed) * Time.deltaTime);	
	}
}
