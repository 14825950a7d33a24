/*
 * Launches a rigidbody in a random upward direction and picks its material from an integer index
 * each frame. Start sets global gravity and then calls Bounce.
 */
using UnityEngine;

public class RollScript : MonoBehaviour {
	public float speed, wallbounce = 12f;
	public int color;
	public MeshRenderer rend;
	public Material Pink, White, Brown, Black, Gold;

	void Start () {
		Physics.gravity = new Vector3 (0, -40.0F, 0);
		Bounce ();
		
	}
	
	// Update is called once per frame
	void Update () {
		if (color == 0) {
			rend.material = Pink;
		}
		if (color == 1) {
			rend.material = White;
		}
		if (color == 2) {
			rend.material = Brown;
		}
		if (color == 3) {
			rend.material = Black;
		}
		// Wraps the index: a ChangeColor call past 3 gives 4, which is reset to 0 here, so Pink
		// applies on the next frame.
		if (color >= 4) {
			color = 0;
		}
		if (color == -1) {
			rend.material = Gold;
		}
	}

	void OnCollisionEnter(Collision other) {
		if (other.gameObject.tag == "Wall") {
			// The Y range of 0 to 1 keeps the rebound from pointing downward.
			Vector3 direction = new Vector3(Random.Range(-0.5f, 0.5f),Random.Range(0.0f, 1.0f),Random.Range(-0.5f, 0.5f));
			direction.Normalize();
			// Wall hits divide the launch speed by wallbounce; for example, speed 24 with
			// wallbounce 12 gives a rebound of magnitude 2.
			transform.GetComponent<Rigidbody> ().velocity = (speed/wallbounce) * direction;
		}
	}

	public void Bounce () {
		Vector3 direction = new Vector3(Random.Range(-0.5f, 0.5f),Random.Range(0.0f, 1.0f),Random.Range(-0.5f, 0.5f));
		direction.Normalize();
		transform.GetComponent<Rigidbody> ().velocity = speed * direction;
	}

	public void ChangeColor () {
		color ++;
	}

	public void Secret () {
		color = -1;
	}
}
