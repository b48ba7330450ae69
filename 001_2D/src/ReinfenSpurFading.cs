using UnityEngine;

public class ReinfenSpurFading : MonoBehaviour {

	// Use this for initialization
	private SpriteRenderer srend;
	void Start () {
		srend = GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Alpha drops 0.1 per second, so a mark starting at 0.39 lasts about 3.9 seconds. The
		// colour stays black.
		srend.color = new Color(0f,0f,0f,srend.color.a - (0.1f * Time.deltaTime));
		// Destroyed at zero so faded marks don't pile up.
		if (srend.color.a <= 0) {
			Destroy(gameObject);
		}
	}
}
