/*
 * Moves the player along a direction each frame; trigger hits attach it to spheres, send it back
 * to the start on blocks while counting a death, or load the next scene at checkpoints. The static
 * score survives scene loads, so other scripts can display it.
 */
using UnityEngine;

public class playerMove : MonoBehaviour {
	//position of the player
	private Vector3 playerPosition = new Vector3 (2.335812f, 7.900283f, 0);
	//movement direction 
	private Vector3 playerDirection = new Vector3 (0, -3, 0);

	//speed 
	public float playerMovement = 3f;

	//text
	public GUIText scoreText;

	private int scoreValue = 0;

    //static score
    public static int score = 0;

	public void Start () {
		scoreText.text = "Deaths: " + score;
	}
	
	// Update is called once per frame
	void Update () {
		scoreText.text = "Deaths: " + score;
		if (transform.parent != null && Input.GetKeyDown("space")) {
				// Launches outward from the sphere's centre, and the offset's length also scales
				// the speed.
				playerDirection = transform.position - transform.parent.position;
				transform.parent = null;
		}
		//moves the player 
		transform.Translate (playerDirection * playerMovement * Time.deltaTime, Space.World);
	}

	public void OnTriggerEnter2D(Collider2D hit) {
		if (hit.gameObject.tag == "sphere") {
			Debug.Log("detected sphere");
				// Zeroing direction and parenting leave the player carried by the sphere's
				// transform.
				playerDirection = new Vector3(0, 0, 0);
				transform.parent = hit.gameObject.transform;	
		}

		//if this happens, you died
		else if (hit.gameObject.tag == "block") {
			Debug.Log("detected block");
			transform.parent = null;
			transform.position = playerPosition;
			playerDirection = new Vector3 (0, -3, 0);
            score++;		
		}

		//level finished
		else if (hit.gameObject.tag == "checkpoint") {
			Debug.Log("detected checkpoint");
            // Skips loading past the last scene in the build.
            if (Application.loadedLevel + 1 < Application.levelCount) {
                Application.LoadLevel(Application.loadedLevel + 1);
            }
		}
	}
}
