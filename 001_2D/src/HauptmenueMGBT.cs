/*
 * Loads the scene named in minispiel when GoToMG is invoked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class HauptmenueMGBT : MonoBehaviour {
	public string minispiel;

	public void GoToMG() {
		SceneManager.LoadScene (minispiel);
	}
}
