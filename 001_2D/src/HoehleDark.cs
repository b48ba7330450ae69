/*
 * Fades a black sprite in while the player is inside this trigger and out after the player leaves.
 */
using UnityEngine;

public class HoehleDark : MonoBehaviour {
	public SpriteRenderer dot;
	public bool isDark;

	// Use this for initialization
	void Start () {
		isDark = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (isDark) {
			// The alpha moves 0.4 × deltaTime of the remaining gap per frame, about 0.7% at 60
			// fps.
			dot.color = new Color(0f, 0f, 0f, Mathf.Lerp(dot.color.a, 1.0f, Time.deltaTime * 0.4f ));
		} else {
			dot.color = new Color(0f, 0f, 0f, Mathf.Lerp(dot.color.a, 0f, Time.deltaTime * 0.4f ));
		}
	}

	void OnTriggerStay2D(Collider2D coll) {
		if (coll.gameObject.tag == "Player") {
			isDark = true;
		}
	}
	
	void OnTriggerExit2D(Collider2D coll) {
		if (coll.gameObject.tag == "Player") {
			isDark = false;
		}
	}
}
