/*
 * Each frame, the eyes object is shown only while the base layer's animator state is named Idle,
 * and it is moved to one of two fixed local offsets depending on whether the sprite is flipped
 * horizontally.
 */
using UnityEngine;

public class AugeBlinzeln : MonoBehaviour {

	private Animator anim;
	private SpriteRenderer srenderer;
	public GameObject augen;

	// Use this for initialization
	void Start () {
		anim = GetComponent<Animator> ();
		srenderer = GetComponent<SpriteRenderer> ();
	}

	// Update is called once per frame
	void Update () {
		if (anim.GetCurrentAnimatorStateInfo (0).IsName ("Idle")) {
			augen.SetActive (true);
		} else {
			augen.SetActive (false);
		}

		if (!srenderer.flipX) {
			Vector2 newPosA = new Vector2 (0.044f, 0.053f);
			augen.transform.localPosition = newPosA;
		} else {
			Vector2 newPosB = new Vector2 (-0.048f, 0.053f);
			augen.transform.localPosition = newPosB;
		}

	}
}
