/*
 * Sets the shared finished flag the first time a Player-tagged object enters.
 */
using UnityEngine;

public class AutoEndeTrigger : MonoBehaviour {
	private bool entered = false;
	void OnTriggerEnter2D(Collider2D coll){
		if(coll.gameObject.tag == "Player" && entered == false){
			GameControllerScript.finished = true;
			entered = true;

		}
	}
}
