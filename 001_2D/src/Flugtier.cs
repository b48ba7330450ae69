/*
 * Makes an object wander near its start position: it eases toward a random target and flips its
 * sprite to face the direction of travel.
 */
using UnityEngine;

public class Flugtier : MonoBehaviour {
	public float speed = 1f;
	public Vector2 goTo;
	public float maxRadius = 4f;

	private Transform trans;
	private SpriteRenderer srend;
	private Vector2 startPos;

	// Use this for initialization
	void Start () {
		trans = GetComponent<Transform> ();
		startPos = trans.position;
		// Only x and y of a random point in a sphere are kept, so targets lie within maxRadius of
		// the start on the plane.
		goTo = Random.insideUnitSphere * maxRadius;
		goTo.x += startPos.x;
		goTo.y += startPos.y;
		srend = GetComponent <SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
		float distance = Vector2.Distance (trans.position, goTo);
		if (distance <= 0.25f) {
			goTo = Random.insideUnitSphere * maxRadius;
			goTo.x += startPos.x;
			goTo.y += startPos.y;
		}
		// Each frame covers a share of the remaining gap, so the object slows near the target; a
		// new target is picked within 0.25 units because the object never reaches it exactly.
		trans.position = Vector2.Lerp (trans.position, goTo, speed * Time.deltaTime);

		if (trans.position.x > goTo.x) {
			srend.flipX = false;
		} else {
			srend.flipX = true;
		}
	}
}
