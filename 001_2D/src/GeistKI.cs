using UnityEngine;

public class GeistKI : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the ghost once the GeisterJagd puzzle is stored as solved.
		if (PlayerPrefs.GetInt ("GeisterJagdRaetselGeschafft") == 1) {
			Destroy (this.gameObject);
		}
	}
}
