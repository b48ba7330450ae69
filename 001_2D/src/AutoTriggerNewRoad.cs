/*
 * On the player's first entry, increments the shared nextRoad counter so the controller builds
 * another segment.
 */
using UnityEngine;

public class AutoTriggerNewRoad : MonoBehaviour {
	private bool entered = false;

	void OnTriggerEnter2D(Collider2D coll){
		if(coll.gameObject.tag == "Player" && entered == false){
			GameControllerScript.nextRoad += 1;
			entered = true;
			
		}
	}
}
