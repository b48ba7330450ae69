/*
 * On the player's first entry, a correct lane adds a point and copies the staged side into
 * alteRichtigeAntwort, and a wrong lane sets gameOver.
 */
using UnityEngine;

public class AutoTriggerAufgabeWahl : MonoBehaviour {
	public bool richtig;
	private bool entered = false;
	public static bool neueRichtigeAntwort = false;
	public static bool alteRichtigeAntwort = false;

	void OnTriggerEnter2D(Collider2D coll){
		if(coll.gameObject.tag == "Player" && entered == false){
			if(richtig == true){
				GameControllerScript.punkte+=1;
				alteRichtigeAntwort = neueRichtigeAntwort;
			}else{
				GameControllerScript.gameOver = true;
			}
			entered = true;
			

		}
	}
}
